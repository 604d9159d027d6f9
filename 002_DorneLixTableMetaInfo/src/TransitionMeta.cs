/*
 * Returns motion_phase_key unchanged as the map key; the shift of zero leaves every bit in place.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class TransitionMeta
	{
	public TransitionMeta()
	{
		
	}

	public static int get_map_key(int motion_phase_key)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(motion_phase_key << shifting);
		shifting += 32;
		return key;
	}

	}
}
