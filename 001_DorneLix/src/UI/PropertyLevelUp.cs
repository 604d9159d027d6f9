/*
 * Shows one equipment-refine property row: the property's name, its current bonus and its next
 * bonus, all read from an EquipRefinePropertyCalculate. The row hides itself while no calculator
 * is set.
 */
namespace DorneLix.UI {
using System.Collections.Generic;

using UnityEngine;
public class PropertyLevelUp : MonoBehaviour {
	public UILabel desc_label;
	public UILabel value_label;
	public UILabel next_value_label;
	public UISprite arrow;
	public UILabel value_add;

	Dictionary<BasicPropType, string> PropUpSpriteNameIndex = new Dictionary<BasicPropType, string>() {
		{BasicPropType.Health, Locale.Text.prop_health_value_up_index}, 
		{BasicPropType.Energy, Locale.Text.prop_energy_value_up_index}, 
		{BasicPropType.Attack, Locale.Text.prop_attack_value_up_index}, 
		{BasicPropType.Defence, Locale.Text.prop_defence_value_up_index}, 
		{BasicPropType.Critical, Locale.Text.prop_critical_value_up_index}, 
		{BasicPropType.Tough, Locale.Text.prop_tough_value_up_index}
	};
	/// <summary>
	/// Holds, for six property types, a string index into Locale.Text.basic_property_up_names,
	/// which Refresh parses as an int. A type missing from this map throws KeyNotFoundException.
	/// </summary>
	Dictionary<BasicPropType, string> PropUpNameIndex = new Dictionary<BasicPropType, string>() {
		{BasicPropType.Health, Locale.Text.prop_health_text_index}, 
		{BasicPropType.Energy, Locale.Text.prop_energy_text_index}, 
		{BasicPropType.Attack, Locale.Text.prop_attack_text_index}, 
		{BasicPropType.Defence, Locale.Text.prop_defence_text_index}, 
		{BasicPropType.Critical, Locale.Text.prop_critical_text_index}, 
		{BasicPropType.Tough, Locale.Text.prop_tough_text_index}
	};

	/// <summary>
	/// Write-only; true deactivates the row's GameObject.
	/// </summary>
	public bool Empty
	{
		set
		{
			gameObject.SetActive(!value);
		}
	}

	private BasicPropType _property_type;

	private EquipRefinePropertyCalculate _property_levelup;

	public bool Valid
	{
		get
		{
			return _property_levelup != null;
		}
	}

	/// <summary>
	/// Stores the calculator and type and refreshes at once; a null calculator hides the row.
	/// </summary>
	public bool Init(BasicPropType type, EquipRefinePropertyCalculate property_levelup)
	{
		_property_levelup = property_levelup;
		
		_property_type = type;

		Refresh();

		return true;
	}

	public void Refresh()
	{
		Empty = !Valid;

		if (Valid)
		{
			float value = _property_levelup.GetValue(_property_type);
			float next_value = _property_levelup.GetNextValue(_property_type);
			desc_label.text = Locale.Text.basic_property_up_names[int.Parse(PropUpNameIndex[_property_type])] + ":";
			// Values are truncated to ints and shown with a plus sign; for example 12.7 shows as
			// +12.
			value_label.text = "+" + (int)value;
			next_value_label.text = "+" + (int)next_value;
			value_add.gameObject.SetActive(false);
		}
	}
}
}
