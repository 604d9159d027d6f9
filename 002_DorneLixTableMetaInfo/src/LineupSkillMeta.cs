/*
 * Packs id into bits 0–7 and type from bit 8 up; id 7 with type 2 gives 519.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class LineupSkillMeta
	{
	public LineupSkillMeta()
	{
		
	}

	public static int get_map_key(int id, int type)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(id << shifting);
		shifting += 8;
		key |= (int)(type << shifting);
		shifting += 4;
		return key;
	}

	}
}
