/*
 * Returns the id unchanged as the map key; the shift of zero leaves every bit in place.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class BlockingEffectMeta
	{
	public BlockingEffectMeta()
	{
		
	}

	public static int get_map_key(int id)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(id << shifting);
		shifting += 32;
		return key;
	}

	}
}
