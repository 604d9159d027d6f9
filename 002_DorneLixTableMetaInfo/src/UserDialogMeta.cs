/*
 * Packs level_min into bits 0–15 and level_max from bit 16 up; 10 and 20 give 1310730.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class UserDialogMeta
	{
	public UserDialogMeta()
	{
		
	}

	public static int get_map_key(int level_min, int level_max)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(level_min << shifting);
		shifting += 16;
		key |= (int)(level_max << shifting);
		shifting += 16;
		return key;
	}

	}
}
