/*
 * Returns the level unchanged as the map key; the shift of zero leaves every bit in place.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class TransportLevelMeta
	{
	public TransportLevelMeta()
	{
		
	}

	public static int get_map_key(int level)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(level << shifting);
		shifting += 32;
		return key;
	}

	}
}
