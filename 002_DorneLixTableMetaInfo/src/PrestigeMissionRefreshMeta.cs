/*
 * Returns mission_id unchanged as the map key; the shift of zero leaves every bit of it in place.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class PrestigeMissionRefreshMeta
	{
	public PrestigeMissionRefreshMeta()
	{
		
	}

	public static int get_map_key(int mission_id)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(mission_id << shifting);
		shifting += 32;
		return key;
	}

	}
}
