/*
 * Shows one bonus row: ShowData lights either the active or the inactive star, colors and fills
 * the label, and hides the effects, and PlayAnimation later switches on and plays the animation
 * and effect point for a row just reached.
 */
using UnityEngine;

public class EquipAttachSuccessItem : MonoBehaviour
{
    public UILabel details;

    public UISprite active_star;

    public UISprite disactive_star;

    public Animation active_animation;

    public DorneLix.UI.EffectPoint effect_point;

    public void ShowData(bool active, string detail)
    {
        active_star.gameObject.SetActive(active);

        disactive_star.gameObject.SetActive(!active);

        active_animation.gameObject.SetActive(false);

        effect_point.gameObject.SetActive(false);

        details.color = active ? DorneLix.ColorConst.brown_default_color : DorneLix.ColorConst.gray_color;

        details.text = detail;
    }

    public void PlayAnimation()
    {
        active_animation.gameObject.SetActive(true);
        active_animation.Play();
        effect_point.gameObject.SetActive(true);
        effect_point.Play();
    }
}
