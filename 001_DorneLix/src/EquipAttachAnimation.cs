/*
 * Fills the attach-result animation's frames with the sprite, name and outline colour of one equip
 * attach subtype.
 */
using UnityEngine;

public class EquipAttachAnimation : MonoBehaviour 
{
    public UISprite[] frame;
    public UILabel[] attrach_names;
    public UISprite[] icons;
    public UILabel icon_name_1;
    public UITexture[] lights;
    public UILabel icon_name_2;

    /// <summary>
    /// Each frame[i] is paired with attrach_names[i], so attrach_names must have at least as many
    /// entries as frame. An unknown subId leaves the previous content in place.
    /// </summary>
    public void ShowAnimationData(DorneLix.EquipItemAdapter equipAdapter, int subId)
    {
        var subtype = DorneLix.TableManager.Instance.equip_attach_subtypes_.GetRecord(subId);
        if (subtype != null)
        {
            var type_name = DorneLix.Table.StringTable.getValue(subtype.name);
            for (int i = 0; i < frame.Length; i++)
            {
                // subtype.icon serves as the index into both the sprite table and the outline
                // colour table.
                frame[i].spriteName = DorneLix.Atlas.Sprite.attach_type[subtype.icon];
                attrach_names[i].text = type_name;
                attrach_names[i].effectColor = DorneLix.ColorConst.font_outline_color[subtype.icon];
            }
        }
    }

}
