/*
 * Packs id into bits 0–15 and star from bit 16 up; id 5 with star 3 gives 196613.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class HeroBattleAttrMeta
	{
	public HeroBattleAttrMeta()
	{
		
	}

	public static int get_map_key(int id, int star)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(id << shifting);
		shifting += 16;
		key |= (int)(star << shifting);
		shifting += 16;
		return key;
	}

	}
}
