/*
 * Introduces the boss: the battlefield is held at peace while a guide dialogue plays, and once the
 * boss spawnpoint has a monster, Facing runs with that first monster and the player.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using DorneLix.Evteno.SceneWidgets;

namespace DorneLix.Evteno.SceneDirectors
{
    public class AsstGuide : SceneGuide
    {
        [System.Serializable]
        public class Config
        {
            public int bossMsp;
            public GuideNoticeDialogue.Args guideNoticeDialogue;
        }
        
		private Config config
        {
            get { return sceneDirector.asstGuideConfig; }
        }
        
		public override bool enableTouchInput
        {
            get { return false; }
        }
        
	    public override bool enableCameraSystem 
	    { 
		    get { return true; }
	    }

	    private Character hero
	    {
		    get { return BattlefieldManager.Instance.player.mine.hero; }
	    }

        public override IEnumerator Play()
        {
			battlefield.Peace(true);
			// Started without waiting so the dialogue overlaps the spawn wait and the facing; it
			// is yielded later so peace lasts until both are done.
			var dialogueRoutine = StartCoroutine(GuideNoticeDialogue.Play(config.guideNoticeDialogue, true));
			MonsterSpawnpoint msp = FindMonsterSpawnpoint(config.bossMsp);
			while (msp.monsters.Count == 0)
			{
				yield return null;
			}
            yield return StartCoroutine(Facing(msp.monsters[0], player));
            yield return dialogueRoutine;
			battlefield.Peace(false);
		}
    }
}
