namespace DorneLix.TableMetaInfo
{
	public class StoreProductIdMeta
	{
	public StoreProductIdMeta()
	{

	}

	/// <summary>
	/// Packs the channel into bits 0-15 and the diamond store id from bit 16 up.
	/// </summary>
	public static int get_map_key(int channel, int store_diamond_id)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(channel << shifting);
		shifting += 16;
		key |= (int)(store_diamond_id << shifting);
		shifting += 16;
		return key;
	}

	}
}
