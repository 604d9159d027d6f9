/*
 * Groups tab buttons under a single group id taken from Panel.GenTabGroupValue when the container
 * is created. Init fills the default elements, gives each button that id and binds it to its list
 * position, then may select the first one. Lookup and selection find buttons by turning the
 * numeric id into the string key of elements_.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    /// <summary>
    /// 标签容器组
    /// </summary>
    public class ContainerTabGroup : ContainerBase
    {
		private int group_id_ = Panel.GenTabGroupValue();

		/// <summary>
        /// 构造函数
        /// </summary>
        public ContainerTabGroup()
        {
		}
		
		public int GroupId
		{
			get { return group_id_; }
			set { group_id_ = value; }
		}

		public void Init<BtnType>(bool default_select = true) where BtnType : BtnTypeBase
		{
			InitDefaultElements<BtnType>();
			List<BtnType> btn_list = Values<BtnType>();
			for (int i = 0; i < btn_list.Count; ++i)
			{
				BtnType btn = btn_list[i];
				
				btn.GroupId = GroupId;
				
				btn.BindData(i);
			}

			if(default_select)
			{
				// Selects by key "0"; if no element has that key, nothing is selected.
				SelectBtn(0);
			}
		}

		public BtnType GetSelectedBtn<BtnType>() where BtnType : BtnTypeBase
		{
			foreach(var v in elements_.Values)
			{
				BtnType temp = v as BtnType;
				if(temp.Selected) return temp;
			}

			// Null when no element reports Selected.
			return null;
		}
		
		public int GetTabCount<BtnType>() where BtnType : BtnTypeBase
		{
			return elements_.Count;
		}

		public BtnType GetTabBtn<BtnType>(int btn_id) where BtnType : BtnTypeBase
		{
			ContainerElementTypeBase container_btn;
			if(elements_.TryGetValue(btn_id.ToString(), out container_btn))
			{
				return container_btn as BtnType;
			}

			return null;
		}

		public void SelectBtn(int btn_id)
		{
			ContainerElementTypeBase container_btn;
			if(elements_.TryGetValue(btn_id.ToString(), out container_btn))
			{
				(container_btn as BtnTypeBase).Selected = true;
			}
		}
	}
}
