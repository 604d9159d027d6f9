/*
 * Packs story_id into bits 0–23 and step_id from bit 24 up; story 100 with step 3 gives 50331748.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class NewStoryMeta
	{
	public NewStoryMeta()
	{
		
	}

	public static int get_map_key(int story_id, int step_id)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(story_id << shifting);
		shifting += 24;
		key |= (int)(step_id << shifting);
		shifting += 8;
		return key;
	}

	}
}
