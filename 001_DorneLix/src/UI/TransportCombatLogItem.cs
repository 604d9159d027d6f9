using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// Log row whose BindData only activates it. The panel writes its labels directly.
	/// </summary>
	public class TransportCombatLogItem : SlotTypeBase {
    public UILabel lb_time;
    public UILabel lb_innertext;

    public override bool BindData(object data)
    {
      gameObject.SetActive(true);
      return true;
    }
}
}
