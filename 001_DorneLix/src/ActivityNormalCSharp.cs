/*
 * MonoBehaviour base with empty virtual start and refresh hooks and a parent panel.
 */
using DorneLix.UI;
using table;
using UnityEngine;

public class ActivityNormalCSharp : MonoBehaviour
{
    public virtual void OnStart() {}
    public virtual void OnRefresh() {}

    public UIPanel parentPanel { get; set; }
}
