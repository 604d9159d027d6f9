/*
 * RAIN action that converts the icon expression's variable name, not an evaluated value, into a
 * minimap Icon. It sets that icon on the character's indicator and always succeeds.
 */
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;


using Icon = DorneLix.Evteno.MiniMap.Icon;
using DorneLix.Util;

namespace DorneLix.Evteno.Rain
{
	[RAINAction()]
	public class AISetMinimapIcon : AIAction
	{
		public Expression icon = new Expression();

		public override RAINAction.ActionResult AIExecute (AI ai)
		{
			var newIcon = EnumCvt<Icon>.Get(icon.VariableName, true);
			
			character.indicator.SetMiniMapIcon(newIcon);
			
			return RAINAction.ActionResult.SUCCESS;
		}
	}
}
