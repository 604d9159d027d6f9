/*
 * Returns curve_id unchanged as the map key; the shift of zero leaves every bit in place.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class EquipSolidRuleMeta
	{
	public EquipSolidRuleMeta()
	{
		
	}

	public static int get_map_key(int curve_id)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(curve_id << shifting);
		shifting += 32;
		return key;
	}

	}
}
