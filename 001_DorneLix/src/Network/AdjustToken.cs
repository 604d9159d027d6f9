/// <summary>
/// Adjust event tokens, looked up by event name (e.g. "adevent_Login") in the adjust_config
/// table; an event with no row gives an empty token.
/// </summary>
public static class AdjustToken
{
	public static string GetToken(string token_event)
	{
		table.AdjustConfigRecord record = DorneLix.TableManager.Instance.adjust_config_.GetRecord(DorneLix.TableMetaInfo.AdjustConfigMeta.get_map_key(token_event));
		return record != null ? record.token : string.Empty;
	}
}
