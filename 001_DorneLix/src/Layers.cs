/*
 * Named Unity layer indices, plus a component that moves a set of objects to one layer.
 */
using DorneLix;
using UnityEngine;

namespace DorneLix
{
public class Layers : MonoBehaviour
{
	public const int Default			=	0;
	public const int IgnoreRaycast		=	2;
	public const int NGUI				=	8;
	public const int Monster			=	9;
	public const int Player				=	10;
	public const int Ground				=	11;
	public const int PvpPlayer			=	12;
	public const int Bullet				=	13;
	public const int Block				=	14;
	public const int Trailing			=	15;
	public const int WindWalk			=	16;
	/// <summary>A wind-walking character passes through the others on the wind-walk layer.</summary>
	public const int PassY				=	WindWalk;
	public const int NGUINoMask			=	17;
	public const int HalfBlock	=	18;
	public const int Rig				=	19;
	public const int Cover				=	20;
	public const int BulletCore			=	21;

	public GameObject[] objects;

	/// <summary>
	/// Sets only the listed objects' own layer, not their children's; a null array does nothing.
	/// </summary>
	public void SetLayer(int layer)
	{
		if (null != objects)
		{
			for (int i=0; i<objects.Length; i++)
				objects[i].layer = layer;
		}
	}
}

}
