using UnityEngine;

public class TestBroadcastMessagePanel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
}
