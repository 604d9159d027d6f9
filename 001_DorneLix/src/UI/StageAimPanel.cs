/*
 * Shows a stage's objective text in a popup. On show it pauses battle time outside multiplayer and
 * rebuilds the text from BattleSceneManager.aimDes inside an EmotionPanel; on hide it clears the
 * text and unpauses time.
 */
using UnityEngine;
using DorneLix.Evteno;

namespace DorneLix.UI
{
    public class StageAimPanel : Panel
    {
         public GameObject btnClose;
         public EmotionPanel emotionPanel;

         public string des;
         private float offset;
         public  int lineHeight = 42;
         public  int maxLine = 3;

         protected override void OnEventSetup()
        {
            UIEventListener.Get(btnClose).onClick = (go) => { Show = false; };
        }

         protected override void OnVisible()
         {
             base.OnVisible();
             // Pauses only outside multiplayer. OnInvisible sets pause back to false rather than
             // to a saved value.
             if (!BattlefieldManager.Instance.Multiplayer)
             {
                 BattleTimeManager.Instance.pause = true;
             }
             des = BattleSceneManager.Instance.aimDes;
             ModifyDes();
         }

         protected override void OnInvisible()
         {
             Reset();
             if (!BattlefieldManager.Instance.Multiplayer)
             {
                 BattleTimeManager.Instance.pause = false;
             }
         }

         void Reset()
         {
             // Destroys every child of the emotion panel so that rebuilt text does not pile onto
             // earlier entries.
             for (int i = 0; i < emotionPanel.transform.childCount; i++)
             {
                 Destroy(emotionPanel.transform.GetChild(i).gameObject);
             }
         }

         void ShowText()
         {
             emotionPanel.AddInfo(des);
             EmotionItem item = emotionPanel.gameObject.GetComponentInChildren<EmotionItem>();
             if(item)
             {
                 // Lifts the panel by half the label height minus 10; for example, a height of 84
                 // gives 32.
                 offset = (item.labelTemplate.height / 2) - 10;
             }
             emotionPanel.transform.localPosition = new Vector3(emotionPanel.transform.localPosition.x,offset, 0);

         }

         /// <summary>
         /// ContextMenu allows the text to be rebuilt from the inspector.
         /// </summary>
         [ContextMenu("ModifyDes")]
         void ModifyDes()
         {
             Reset();
             ShowText();
         }
    }
}
