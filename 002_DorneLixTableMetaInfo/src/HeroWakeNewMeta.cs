/*
 * Packs id into bits 0–15 and level from bit 16 up; id 5 with level 3 gives 196613.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class HeroWakeNewMeta
	{
	public HeroWakeNewMeta()
	{
		
	}

	public static int get_map_key(int id, int level)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(id << shifting);
		shifting += 16;
		key |= (int)(level << shifting);
		shifting += 16;
		return key;
	}

	}
}
