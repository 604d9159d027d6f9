/*
 * On start, bakes every child mesh into one new mesh on this object, using world matrices, and
 * deactivates the sources; the object's own filter is among them, so it is reactivated at the end.
 */
using UnityEngine;

public class CombineMeshes : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		MeshFilter[] meshFilters = GetComponentsInChildren<MeshFilter>();
		
		CombineInstance[] combine = new CombineInstance[meshFilters.Length];
		
		int i=0;
		
		while (i<meshFilters.Length)
		{
			combine[i].mesh = meshFilters[i].sharedMesh;
			
			combine[i].transform = meshFilters[i].transform.localToWorldMatrix;
			
			meshFilters[i].gameObject.SetActive(false);
			
			i++;
		}
		
		transform.GetComponent<MeshFilter>().mesh = new Mesh();
		
		transform.GetComponent<MeshFilter>().mesh.CombineMeshes(combine);

        // GetComponentsInChildren also returned this object's own MeshFilter, so the loop
        // deactivated it; this turns it back on to show the combined mesh.
        transform.gameObject.SetActive(true);
	}
}
