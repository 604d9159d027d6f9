/*
 * Shows or hides the GameObject this component is attached to, through two public methods that
 * take no arguments.
 */
using UnityEngine;
using DorneLix.UI;

public class MainPanelEffectActivateSelect : MonoBehaviour {

    public MainPanelEffectActivateSelect()
    {
    }

    public void ObjActivate()
    {
        this.gameObject.SetActive(true);
    }

    public void ObjNotActivate()
    {
        this.gameObject.SetActive(false);
    }
}
