using UnityEngine;

/// <summary>
/// Holds prefab label references only and has no behaviour.
/// </summary>
public class SlotEnergy : MonoBehaviour 
{
    // BEGIN OF PREFAB INSPECTOR
    public UILabel script_desc_g;
    public UILabel script_time_g;
    public UILabel script_state_g;

    public UILabel script_desc;
    public UILabel script_time;
    public UILabel script_state;
    // END OF PREFAB INSPECTOR
}
