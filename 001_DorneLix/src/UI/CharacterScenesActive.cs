/*
 * Holds the character scene's settings, which `CharacterRotation` reads through the static
 * instance; only the first `Awake` registers. It also shows or hides the select scene, and resets
 * the rotating scene 0.4s after `InitRotation` starts.
 */
using UnityEngine;
using System.Collections;

namespace DorneLix.UI
{
	public class CharacterScenesActive : MonoBehaviour {

		public static CharacterScenesActive instance;

		public enum ControlType
		{
			Mouse,
			Touch
		}
		public  ControlType m_type;

		public  int RotationSpeed;

		public Transform selectScenes;

		public Transform Rotation_scene;

		void Awake()
		{
			if(instance == null)
			{
				instance = this;
			}
		}

		public void SetActive( bool value )
		{
			selectScenes.gameObject.SetActive (value);
		}

		public IEnumerator InitRotation()
		{
			yield return new WaitForSeconds(0.4f);
			Rotation_scene.localRotation = Quaternion.identity;
		}
	}
}
