/*
 * Holds the panels of one UI layer and gives their NGUI UIPanel children draw depths inside that
 * layer's band of 1000. The base is the level enum value times 1000; each shown panel takes a
 * 100-wide slot above it, ordered by when it was last shown, so the newest is on top. When a modal
 * panel is showing, the shared modal mask from UIManager takes the slot just under the topmost
 * modal panel. AddPanel must come before UpdatePanelShow, which ignores show requests for panels
 * it does not know.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

namespace DorneLix.UI {
public sealed class UILevel : MonoBehaviour 
{
	const int DepthRangeInLevel = 1000; //每个level区分1000范围
	const int DepthRangeInPanel = 100;	//每个Panel区分100范围

	int Depth;

	/// <summary>
	/// All panels attached to this level, shown or not; m_show_panels is the shown subset in
	/// bottom-to-top order.
	/// </summary>
	HashSet<Panel> m_panels = new HashSet<Panel> ();
	List<Panel> m_show_panels = new List<Panel>();
	/// <summary>
	/// Index in m_show_panels of the topmost modal panel, or -1 when none; UpdatePanelModal sets it
	/// and removals shift it down.
	/// </summary>
	int last_modal_panel_index = -1;
	//-------------------------------------------------------------------------
	public IList<Panel> showPanels
	{
		get { return m_show_panels.AsReadOnly(); }
	}
	///------------------------------------------------------------------------
	public static int GetMaxLevelDepth(eUILevel level)
	{
		return (int)level * DepthRangeInLevel;
	}
	//-------------------------------------------------------------------------
	public void Init(eUILevel level)
	{
		Depth = (int)level * DepthRangeInLevel;
	}
	//-------------------------------------------------------------------------
	public void AddPanel(Panel panel)
	{
		if(!m_panels.Contains(panel))
		{
			m_panels.Add(panel);
			
			panel.transform.parent = this.transform;
			panel.transform.localPosition = Vector3.zero;
			panel.transform.localScale = Vector3.one;
		}
	}
	//--------------------------------------------------------------------------
	public void RemovePanel(Panel panel)
	{
		if(m_panels.Contains(panel))
		{
			m_show_panels.Remove(panel);

			UIPanel[] panels = panel.GetComponentsInChildren<UIPanel>(true);
			foreach(UIPanel p in panels)
			{
				// Takes away only the level base, so a panel laid out at 2300 in level 2 leaves
				// with depth 300.
				p.depth -= this.Depth;
			}

			m_panels.Remove(panel);
		}
	}
	//--------------------------------------------------------------------------
	public void UpdatePanelShow(Panel panel, bool show)
	{
		if(show)
		{
			if(m_panels.Contains(panel))
			{
				int index = m_show_panels.IndexOf(panel);
				if(index >= 0)
				{
					// Removing an entry at or below the modal index moves that modal entry down
					// one place.
					if(index <= last_modal_panel_index)
						--last_modal_panel_index;

					m_show_panels.RemoveAt(index);
				}

				m_show_panels.Add(panel);
			}
        }
        else
		{
			int index = m_show_panels.IndexOf(panel);
			if(index >= 0)
			{
				if(index <= last_modal_panel_index)
					--last_modal_panel_index;

				m_show_panels.Remove(panel);
			}
		}

		if(panel.Modal)
		{
			last_modal_panel_index = -1;
			// Modal changes are resolved through UIManager; depths are recomputed here only when
			// it returns a level other than this one.
			if(this != UIManager.Instance.UpdatePanelModal())
			{
				UpdateAllShowPanelDepth();
			}
        }
        else
		{
			UpdateAllShowPanelDepth();
		}
	}
	//-------------------------------------------------------------------------
	public bool UpdatePanelModal()
	{
		last_modal_panel_index = -1;
		for (int i = 0; i < m_show_panels.Count;++i )
		{
			Panel p = m_show_panels[i];
			if(p.Modal)
			{
				last_modal_panel_index = i;
			}
		}
		
		if(last_modal_panel_index >= 0)
		{
			if(!UIManager.Instance.modalMaskPanel.Show)
				UIManager.Instance.modalMaskPanel.Show = true;
			
			UpdateAllShowPanelDepth();
			return true;
		}

		return false;
    }
    //---------------------------------------------------------------------------
	public void UpdateAllShowPanelDepth()
	{
		if(last_modal_panel_index >= 0)
		{
			// With the modal panel at index 1 the mask gets slot 2; panel 0 keeps slot 1 and panel
			// 1 gets 1+1+1 = 3, above the mask.
			UpdatePanelDepth(UIManager.Instance.modalMaskPanel, last_modal_panel_index + 1);
		}

		for (int i = 0; i < m_show_panels.Count; ++i )
        {
			int subLevel = 1 + i;
			// With no modal panel the index is -1, so every panel shifts up one and slot 1 stays
			// empty.
			if(i >= last_modal_panel_index)
				++subLevel;

            UpdatePanelDepth(m_show_panels[i], subLevel);
        }
    }
	//----------------------------------------------------------------------------
	void UpdatePanelDepth(Panel panel, int sub_level)
	{
		int panelDepth = this.Depth;
        UIPanel[] panels = panel.GetComponentsInChildren<UIPanel>(true);
		int min_depth = 0;
		for(int i=0;i<panels.Length;++i)
		{
			if(panels[i].depth < 0)
			{
				if(min_depth > panels[i].depth)
					min_depth = panels[i].depth;
			}
		}
		// Negative child depths are lifted so the lowest becomes 0; children at -5 and 3 become 0
		// and 8.
		min_depth = -min_depth;

		for (int i = 0; i < panels.Length; ++i )
        {
			UIPanel p = panels[i];
			p.depth += min_depth;
			p.depth %= UILevel.DepthRangeInPanel;
			// Continuing that example at level 2 in slot 3: 0 and 8 become 2300 and 2308; the
			// modulo keeps each child inside its 100-wide slot.
			p.depth += panelDepth + sub_level * UILevel.DepthRangeInPanel;
            // Render queue follows depth so draw order matches the depth order.
            p.startingRenderQueue = p.depth;
		}
	}
} // class UILevel
} // namespace DorneLix.UI
