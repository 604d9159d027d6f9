/*
 * On Awake, asynchronously loads the UI asset named by animation_story_name, passing "Story", and
 * instantiates the loaded prefab under this transform when it arrives.
 */
using UnityEngine;

namespace DorneLix.UI{
	public class AnimationStoryPoint : MonoBehaviour {
		
		public string animation_story_name;
		// Use this for initialization
		void Start () {
	
		}
		
		// Update is called once per frame
		void Update () {
	
		}
		
		void Awake(){
			StartCoroutine(
				ResourceManager.LoadAsset(animation_story_name,
				                          ResourceManager.AssetType.UI,
				                          (string path, Object retObj) => {
				UICommon.InstantiatePrefabToHolder(retObj as GameObject, transform);
			}, "Story"));
		}
	}
}
