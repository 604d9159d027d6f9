/*
 * Sets a background's height to fit a number of item rows, counting gaps only between rows, plus
 * top and bottom margins.
 */
using UnityEngine;

public class BgScaleFollowItems : MonoBehaviour {
	public UITexture bg_texture;
	public UISprite bg_sprite;
	
	public int starReserve;
	public int itemHight;
	public int itemsChink;
	public int endReserve;
	
	public void ChangeBgScale(int lines)
	{
		if (bg_texture)
			bg_texture.height = starReserve + lines*(itemHight + itemsChink) - itemsChink + endReserve;

		if (bg_sprite)
			bg_sprite.height = starReserve + lines*(itemHight + itemsChink) - itemsChink + endReserve;
	}
}
