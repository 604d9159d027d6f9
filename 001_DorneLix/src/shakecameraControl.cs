/*
 * Waits StartTime seconds, then calls SC_shakeCamera.shakeCamera every frame for shaketime
 * seconds, after which end stops all further work.
 */
using UnityEngine;

public class shakecameraControl : MonoBehaviour {
	public float StartTime=2;
    public float shaketime = 2;
	
	float time;
	
	float Time0=0;

    public bool end = false;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (!end)
        {
            time += Time.deltaTime;

            if (time >= StartTime)
            {
                // Time0 counts only from when shaking begins.
                Time0 += Time.deltaTime;
                SC_shakeCamera.shakeCamera();

                if (Time0 >= shaketime)
                {
                    end = true;
                }
            }
        }
	
	}
}
