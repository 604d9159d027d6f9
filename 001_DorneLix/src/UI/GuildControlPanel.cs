using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// Guild management of one member, opened from the member's information panel: the member's
    /// row of the member management list (with its kick), set up as MemberManagementPanel sets up
    /// its rows (MSG_SC_GuildKick's handler hides this panel).
    /// </summary>
    public sealed class GuildControlPanel : Panel
    {
        public GameObject close;
        [SerializeField] SlotMemberManagement slot_member_;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close).onClick = delegate (GameObject go) { Show = false; };
            slot_member_.SetupPrefabGameObject(GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject);
        }

        public void Open(GuildMemberInfo member_info)
        {
            Show = true;
            // The row reads the member management panel's sort type.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MemberManagementPanel>(
                p => slot_member_.BindData(member_info)));
        }
    }
}
