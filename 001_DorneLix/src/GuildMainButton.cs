/*
 * Swaps a button between its normal and selected child objects while pressed: Init shows the
 * normal one and subscribes OnBtnPress, which mirrors the press state.
 */
using UnityEngine;

/// <summary>
/// 公会主界面按钮
/// </summary>
public class GuildMainButton : MonoBehaviour
{
    public GameObject obj_selected;
    public GameObject obj_normal;

    public void Init()
    {
        this.obj_normal.SetActive(true);
        this.obj_selected.SetActive(false);
        UIEventListener.Get(this.gameObject).onPress += OnBtnPress;
    }

    void OnBtnPress(GameObject go, bool state)
    {
        this.obj_normal.SetActive(!state);
        this.obj_selected.SetActive(state);
    }
}
