/*
 * Packs feature into bits 0–15 and id from bit 16 up; feature 2 with id 1 gives 65538.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class CharacterSfxMeta
	{
	public CharacterSfxMeta()
	{
		
	}

	public static int get_map_key(int feature, int id)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(feature << shifting);
		shifting += 16;
		key |= (int)(id << shifting);
		shifting += 16;
		return key;
	}

	}
}
