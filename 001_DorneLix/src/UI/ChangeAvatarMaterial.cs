using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Put on a hero or weapon model shown in a panel (AvatarModel): the model is drawn over the
    /// UI with no scene around it, so none of its renderers casts or receives real shadows (a
    /// preview that wants a shadow gets the fake one).
    /// </summary>
    public class ChangeAvatarMaterial : MonoBehaviour
    {
        void Awake()
        {
            Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
            {
                renderers[i].castShadows = false;
                renderers[i].receiveShadows = false;
            }
        }
    }
}
