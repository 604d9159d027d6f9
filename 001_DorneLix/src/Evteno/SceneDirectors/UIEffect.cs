/*
 * Spawns and despawns the pooled UI objects that make up one screen-text effect. Each instance
 * holds at most one effect's objects, because Show clears the previous ones first.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.UI;

namespace DorneLix.Evteno.SceneDirectors
{
	public class UIEffect
	{
		/// <summary>
		/// Each value's ordinal picks the row of fx in Show. A row holds four pool ids and -1 marks
		/// an empty slot, so a new value needs a matching row at the same position.
		/// </summary>
		public enum Type
		{
			BattleStart,
			BattleVictory,
			BattleFailure,
			ShowBoss,
			PvpStart,
			BattleTimeout,
			BattleFinish
		}

		//效果
		public static int[ , ] fx = new int[ , ]{
			{
				200 , 
				201 , 
				202 , 
				-1  
			}, 
			{
				203 , 
				204 , 
				205 , 
				-1 
			}, 
			{
				206 , 
				207 , 
				-1 , 
				-1 
			}, 
			{
				208 , 
				209 , 
				210 , 
				-1 
			}, 
			{
				211 , 
				212 , 
				-1 , 
				-1 
			},
			{
				215 , 
				-1 , 
				-1 , 
				-1 
			},
			{
				216 , 
				-1 , 
				-1 , 
				-1 
			}
		};

		List<Transform> m_fxObjs = new List<Transform>();

		public void Show(Type t , float yOffset = 0.0f)
		{
			Clear();
			UIPanel panel = null;

			for (int i = 0; i < fx.GetLength(1); ++i)
			{
				int poolId = fx[(int)(t), i];
				if(poolId == -1)
					continue;

				// A failed spawn is swallowed so the remaining slots still appear.
				try
				{
					var uiObj = SpawnPoolManager.Instance.uiPool
						.SpawnUI(poolId , UIManager.Instance.rootPanel.transform);

					uiObj.localPosition = new Vector3(0.0f , yOffset , 0.0f);
					uiObj.localScale = Vector3.one;
	                // The first slot's UIPanel is handed to every PutParticleAtFront in this
	                // effect, including the first slot's own. If that slot is empty or failed,
	                // they receive null.
	                if (i == 0)
	                {
	                    panel = uiObj.GetComponent<UIPanel>();
	                }
	                PutParticleAtFront pf = uiObj.GetComponent<PutParticleAtFront>();
	                if (null != pf)
	                {
	                    pf.SetPanel(panel);
	                }

					m_fxObjs.Add(uiObj);
				}
				catch (System.Exception)
				{
				}
			}

		}

		public void Clear()
		{
			for (int i = 0; i < m_fxObjs.Count; ++i)
			{
				// Entries already destroyed are skipped here but still removed by the Clear below.
				if(null != m_fxObjs[i])
					SpawnPoolManager.Instance.uiPool
					.DespawnToPool(m_fxObjs[i]);
			}
			m_fxObjs.Clear();
		}

		
	}
}
