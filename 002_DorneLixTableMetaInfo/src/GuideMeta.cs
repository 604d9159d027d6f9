/*
 * Packs id into bits 0–15 and step from bit 16 up; id 5 with step 3 gives 196613.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class GuideMeta
	{
	public GuideMeta()
	{
		
	}

	public static int get_map_key(int id, int step)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(id << shifting);
		shifting += 16;
		key |= (int)(step << shifting);
		shifting += 16;
		return key;
	}

	}
}
