/*
 * Scene component holding inspector-assigned border animators and named transforms, reachable
 * through the static Instance, which each Awake overwrites so the most recently awakened copy
 * wins.
 */
using UnityEngine;

namespace DorneLix{
	public class MainSceneObjects : MonoBehaviour {
	    public AnimateShaderAlpha[] whiteBorders;
		public Transform summons;
		public Transform adventure,
						 bulletin,
						 arena,
						 aggregate,
						 guild,
						 colossuem,
						 company,
						 blacksmith,
						 blackcar,
						 island,
						 entryworld,
						 entrypvp,
						 congress,
						 worldboss;
		
		public static MainSceneObjects Instance {get; private set;}
		
		void  Awake () {
			Instance = this;
		}
	}
}
