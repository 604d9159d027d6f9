/*
 * Holds inspector-assigned references to an array of objects and one name object.
 */
using UnityEngine;

public class MainSceneBuildingReds : MonoBehaviour {
	public GameObject[] reds;
    public GameObject building_name;
}
