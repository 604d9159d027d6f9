/*
 * Returns the token string itself as the map key; a null token yields an empty string.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class AdjustConfigMeta
	{
	public AdjustConfigMeta()
	{
		
	}

	public static string get_map_key(string token_event)
	{
		string key = string.Empty;
		key += token_event;
		return key;
	}

	}
}
