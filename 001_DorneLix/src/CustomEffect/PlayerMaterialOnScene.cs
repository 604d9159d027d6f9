/*
 * When the component is enabled, it walks this object's transform tree depth-first, handling each
 * parent before its children. For every object with a renderer, it picks one scene material and
 * copies five shader properties from it onto that renderer's matching-shader materials. The chosen
 * material is the first list entry whose name suffix appears in the loaded level name. Re-enabling
 * the component repeats the whole copy.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.CustomEffect
{
    /// <summary>
    /// Copies lighting settings from the first matSceneList material whose name suffix matches the
    /// loaded level onto every "DorneLix/CharNotBlocked" material under this object.
    /// </summary>
    public class PlayerMaterialOnScene : MonoBehaviour {
        public List<Material> matSceneList = new List<Material>();
      
        private void OnEnable()
        {
            FindAndChangeMaterial(transform);
        }

        private void ChangeMaterial(Transform t)
        {

            Material [] mats = t.gameObject.renderer.materials;
            for (int i = 0; i < matSceneList.Count; ++i)
            {
                string mapName = matSceneList[i].name;
                int pos = mapName.LastIndexOf("@");
                // The suffix is everything after the last "@". For example, "Lit@Forest" gives pos
                // 3 and Substring(4, 6) = "Forest". A name with no "@" gives pos -1, so the whole
                // name is used.
                mapName = mapName.Substring(pos + 1, mapName.Length - pos -1);
                // Contains is a substring test, so "Forest" also matches a level named
                // "Forest_02".
                if (Application.loadedLevelName.Contains(mapName))
                {
                    for (int j = 0; j < mats.Length; ++j )
                    { 	
                        if(mats[j].shader.name.Equals("DorneLix/CharNotBlocked"))
                        {
                            t.gameObject.renderer.materials[j].SetVector("_DiffuseColor", matSceneList[i].GetVector("_DiffuseColor"));
                            t.gameObject.renderer.materials[j].SetFloat("_AccPower", matSceneList[i].GetFloat("_AccPower"));
                            t.gameObject.renderer.materials[j].SetFloat("_Shininess", matSceneList[i].GetFloat("_Shininess"));
                            t.gameObject.renderer.materials[j].SetVector("_RimColor", matSceneList[i].GetVector("_RimColor"));
                            t.gameObject.renderer.materials[j].SetFloat("_RimPower", matSceneList[i].GetFloat("_RimPower"));
                        }
                    }
                    // Stops at the first matching entry, so list order decides which material wins
                    // when several suffixes match.
                    break;
                }
            }
        }

        private void FindAndChangeMaterial(Transform t)
        {
            if (t.gameObject.renderer != null)
            {
                ChangeMaterial(t);
            }
            for (int i = 0; i<t.childCount ; ++i)
            {
                FindAndChangeMaterial(t.GetChild(i));
            }
        }
    }
}
