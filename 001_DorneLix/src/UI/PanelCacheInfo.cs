/*
 * Holds one registered panel type, its PanelCollection settings and, once loaded, its Panel
 * instance. Load attaches an instance, copies the modal and destroy-on-close settings onto it and
 * deactivates it, so it stays hidden until shown. Unload only drops the reference.
 */
using System;
using System.Reflection;
using UnityEngine;
using DorneLix.Util;

namespace DorneLix.UI {
public sealed class PanelCacheInfo
{
    Type m_type;
    Panel m_panel;
    PanelCollection.PanelInfo m_panel_info;

    public bool closedOnLoad = false;

    public PanelCacheInfo(Type type, PanelCollection.PanelInfo info)
    {
        m_panel_info = info;
        m_type = type;
        m_panel = null;
    }

    public bool Loaded
    {
        get
        {
            return m_panel != null;
        }
    }

    public Panel Panel
    {
        get
        {
            return m_panel;
        }
    }

    public Type Type
    {
        get
        {
            return m_type;
        }
    }

    public PanelCollection.PanelInfo info
    {
        get { return m_panel_info; }
    }

    public Module module
    {
        get { return m_panel_info.module; }
    }

    public bool SceneDestory
    {
        get { return m_panel_info.sceneDestroy; }
    }

    /// <summary>
    /// Returns false without storing anything for null, while closedOnLoad is set, or when an
    /// instance is already attached, so the first accepted instance is kept.
    /// </summary>
    public bool Load(Panel panel)
    {
        if (panel == null)
        {
            return false;
        }

        if (closedOnLoad)
        {
            return false;
        }

        if (Loaded)
        {
            return false;
        }

        m_panel = panel;
        m_panel.Modal = m_panel_info.modal;
        m_panel.DestrotyOnClose = m_panel_info.closeDestroy;
        m_panel.gameObject.SetActive(false);
        return true;
    }

    /// <summary>
    /// Clears only the reference; the panel's GameObject is left untouched.
    /// </summary>
    public void Unload()
    {
        if (!Loaded)
        {
            return;
        }

        m_panel = null;
    }
}
}
