/*
 * Shows the health bar, level, name and element of a boss the local hero is fighting. Each frame,
 * during battle, it picks a boss from the hero's next target or, when none is tracked, from the
 * aggro list. It then redraws the boss's health, drops a boss that has left the hierarchy, and
 * fades the panel in or out.
 */
using UnityEngine;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.UI
{
	class BossBloodBar : MonoBehaviour
	{
		public MultiLayerBloodBar bloodLayers;
		public UILabel monsterName;
		public float fadeSpeed;
		public float timeBeforeFadeout;
		public StatusBarElementIcons elementIcons;

		Evteno.Character mMonster;
		float mFadeoutTimer;
		UIPanel mPanel;

		#region logic

		Evteno.Character hero
		{
			get
			{
				return (null != BattlefieldManager.Instance)
					? BattlefieldManager.Instance.player.mine.hero
					: null;
			}
		}

		void Awake()
		{
			mPanel = GetComponent<UIPanel>();
		}

		public void Update()
		{
			if (null != BattlefieldManager.Instance && BattlefieldManager.Instance.inBattle && null != hero)
			{
				UpdateBoss();
			}
			// Runs outside battle too, so a tracked boss keeps updating and the panel still fades
			// out.
			UpdateBlood();
			UpdateVisibility();
		}

		void UpdateBoss()
		{
			var target = hero.controller.nextTarget;
			if (IsBoss(target))
			{
				SetBoss(target);
			}
			else if (null == mMonster)
			{
				// Scanned only while no boss is tracked; the first boss in list order wins.
				var aggroList = hero.aggro.aggroList;
				for (int i = 0; i < aggroList.Count; ++i)
				{
					target = aggroList[i].targetObject;
					if (IsBoss(target))
					{
						SetBoss(target);
						break;
					}
				}
			}
		}

		bool IsBoss(Evteno.TargetObject target)
		{
			return (null != target && null != target.character && target.character.indicator.boss);
		}

		void SetBoss(Evteno.TargetObject target)
		{
			// Name and element icons are set only when the boss changes.
			if (mMonster != target.character)
			{
				mMonster = target.character;
				monsterName.text = string.Format("lv.{0} {1}", mMonster.attr.level, mMonster.status.characterName);
				elementIcons.Setup(mMonster.attr.elementType);
			}
		}

		void UpdateBlood()
		{
			if (null != mMonster && mMonster.activeInHierarchy)
			{
				table.MonstersReferenceRecord refData;
				if (DorneLix.Evteno.SceneWidgets.MonsterSpawnpoint.MonsterRecord(mMonster.tableId, out refData))
				{
					// Passes current hp, the Health attribute and the spawn record's hp; with no
					// record, the bar keeps its last drawing.
					bloodLayers.UpdateView(
						mMonster.status.hp, mMonster.attr.GetAttr(DorneLix.Evteno.Attr.Health), refData.hp);
				}

			}

			else
			{
				// Clearing here lets UpdateBoss pick a new boss and starts the fade-out timer.
				mMonster = null;
			}
		}

		void UpdateVisibility()
		{
			if (DorneLix.Evteno.Character.IsActive(mMonster))
			{
				mPanel.alpha = Mathf.Lerp(mPanel.alpha, 1f, Time.deltaTime * fadeSpeed);
				mFadeoutTimer = 0f;
			}
			else
			{
				// Fades out only after timeBeforeFadeout seconds with no active boss; each frame
				// moves alpha by Time.deltaTime * fadeSpeed of the remaining distance.
				if ((mFadeoutTimer += Time.deltaTime) > timeBeforeFadeout)
				{
					mPanel.alpha = Mathf.Lerp(mPanel.alpha, 0f, Time.deltaTime * fadeSpeed);
				}
			}
		}

		#endregion
	}

}
