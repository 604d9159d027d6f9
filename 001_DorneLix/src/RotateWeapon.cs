/*
 * Spins the object each frame once canRotate is set, unless paused. It orbits origpos about world
 * up when that is assigned, and otherwise turns about its local axis, at speed degrees per second.
 */
using UnityEngine;

public class RotateWeapon : MonoBehaviour
{
    public bool pause;	
	
	public float speed = 60f;
	public Vector3 axis = Vector3.right;	
	public Transform origpos;
	public bool canRotate = false;

	void Update () 
	{ 
        if(canRotate == false)
        {
            return;
        }
        if (pause == false)
        {
            if (origpos)
            {
                transform.RotateAround(origpos.position, Vector3.up, -speed * Time.deltaTime);
            }
            else
            {
                transform.Rotate(axis, speed * Time.deltaTime, Space.Self);
            }
        }
	}
}
