/*
 * Packs occupation into bits 0–7 and gender from bit 8 up; occupation 2 with gender 1 gives 258.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class HeroDefaultMeta
	{
	public HeroDefaultMeta()
	{
		
	}

	public static int get_map_key(int occupation, int gender)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(occupation << shifting);
		shifting += 8;
		key |= (int)(gender << shifting);
		shifting += 8;
		return key;
	}

	}
}
