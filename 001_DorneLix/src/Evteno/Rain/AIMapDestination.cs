/*
 * Asks the waypoint system for a position leading from the character's current area toward the
 * scene's Destination widget. The widget and its area are cached per scene id.
 */
using System;
using UnityEngine;
using RAIN.Action;

using DorneLix.Evteno.SceneWidgets;

namespace DorneLix.Evteno.Rain {

[RAIN.Action.RAINAction]
public class AIMapDestination : AIAction 
{
	public RAIN.Representation.Expression destinationVar = new RAIN.Representation.Expression();

	private int  m_sceneId = -1;
	private int  m_destArea = -1;
	private GameObject m_destPosition;

	public override void AIStart(RAIN.Core.AI ai)
	{
		if(false == destinationVar.IsVariable)
			throw new System.Exception("destinationVar is not a valid variable");
	}

	public override RAIN.Action.RAINAction.ActionResult AIExecute(RAIN.Core.AI ai)
	{
		int id = BattleSceneManager.Instance.GetSceneID(-1);
		// A lookup that finds nothing leaves m_destPosition null, so the search repeats every tick
		// until a widget appears.
		if(m_sceneId != id || null == m_destPosition)
		{
			m_sceneId = id;
			if(null != SceneWidgetManager.Instance.root)
			{
				Destination d = SceneWidgetManager.Instance.root.FindWidget<Destination>(null);
				if(null != d)
				{
					m_destArea = d.areaId;
					m_destPosition = d.gameObject;
				}
			}
		}

		RAINAction.ActionResult result = ActionResult.FAILURE;
		Vector3 destination = Vector3.zero;
		if(null != m_destPosition)
		{
			if(BattlefieldManager.Instance.waypoints.Query(character.ai.sceneArea, m_destArea, m_destPosition.transform.position, out destination))
			{
				result = ActionResult.SUCCESS;
			}
		}

		// This is written even on failure: Vector3.zero when there is no widget, otherwise
		// whatever Query left in its out parameter.
		ai.WorkingMemory.SetItem<Vector3>(destinationVar.VariableName, destination);
		return result;
	}

	public override void AIOnDespawned()
	{
		base.AIOnDespawned();
		// Dropping the cached object forces a fresh widget lookup after respawn.
		m_destPosition = null;
	}
}

}
