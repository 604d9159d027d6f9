/*
 * Serializes one effect record as a comma line: its name, its bind action or "#" when that is
 * empty, then the item columns from EffDataItem.getStrContent. Errors are logged, and whatever
 * text was built so far is returned.
 */
using UnityEngine;

public class EffDataAll
{
	public string name;
	public string bindAct;
	public EffDataItem[] items;
	
	public static readonly string INVALID_BIND_ACT = string.Empty;
	
	public static string getStrContent(EffDataAll eff)
	{
		string str = string.Empty;
		
		try {
			str += eff.name;
			str += ",";
			if (eff.bindAct == INVALID_BIND_ACT) {
				str += "#,";
			} else {
				str += eff.bindAct;
				str += ",";
			}
            string s = EffDataItem.getStrContent(eff.items);

             if (s == string.Empty) {
                UtilLog.LogError("eff have no items!! eff name = " + eff.name);
            }

			str += s;
		} catch (System.Exception ex) {
			UtilLog.LogError("exception  = " + ex);
		}
		
		
		return str;
	}
}
