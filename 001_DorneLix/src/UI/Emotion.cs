/*
 * Replaces each "[em=name]" tag in a UILabel's text with a loaded sprite placed over the label,
 * padding the text with spaces as wide as the sprite. For each tag, CalculateEmotionSpace measures
 * where the tag falls, a sprite is loaded and positioned, and the tag is swapped for spaces before
 * the next tag is searched. NGUIText's static settings are set from the label for this measuring,
 * and the previous dynamic font is put back afterwards.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class Emotion : MonoBehaviour
    {
        /// <summary>
        /// Its length of 4 is what the Substring(4) below relies on.
        /// </summary>
        const string PREEM = "[em=";

        UILabel m_Label;
        float m_ChatTextHeight;
        Font m_dynamicFont;

      

        void OnEnable()
        {
            m_Label = gameObject.GetComponent<UILabel>();
            string str = "yyyy[em=emotion(1)][em=emotion(1)]再来几个\r\n啊中俄我问佛new分我废物废物服务范围服务[em=emotion(1)]4y" + "4y54y54y54";
            m_Label.text = MakeEmotionEnabled(str);
        }


        void Update()
        {
       }
       
        string MakeEmotionEnabled(string fulltext)
        {
            // NGUIText is static and shared, so the font is saved here and restored before
            // returning.
            m_dynamicFont = NGUIText.dynamicFont;
            NGUIText.fontSize = m_Label.fontSize;
            NGUIText.finalSize = m_Label.fontSize;
            NGUIText.dynamicFont = m_Label.trueTypeFont;
            NGUIText.finalLineHeight = m_Label.fontSize;
            NGUIText.maxLines = 10000;
            Vector2 LeftSideSpace;
            int nNextLineNum;

            // Each pass removes one tag, so the loop ends once none remain or a load fails.
            while(fulltext.Contains(Emotion.PREEM))
            {
                CalculateEmotionSpace(ref fulltext, out LeftSideSpace, out nNextLineNum);
                m_ChatTextHeight = LeftSideSpace.y;
                int start = fulltext.IndexOf(Emotion.PREEM);
                int end = fulltext.Substring(start).IndexOf("]") + start;
                //截取表情字符串
				string name = fulltext.Substring(start, end - start + 1);
				// "[em=smile]" becomes "smile", the sprite name.
				string tmp = name.Substring(4).Replace("]", string.Empty);
                
                GameObject emotion = null;
                // The sprite is read after this call returns, so this depends on the callback
                // running during the synchronous load.
                ResourceManager.LoadAssetSync("EmotionItem",  ResourceManager.AssetType.UI, delegate(string path, Object retObj) {
                    emotion = UICommon.InstantiatePrefabToHolder(retObj as GameObject, transform, 1f, 0f, 0f);
                }, "Icon", null, true);

                if (emotion != null)
                {
                    emotion.GetComponent<UISprite>().depth = m_Label.depth + 10;
                    emotion.GetComponent<UISprite>().spriteName = tmp;
						
                    
                    // Label coordinates are centred, so half the label width is subtracted and
                    // half the sprite width added to turn the left offset into a sprite centre.
                    emotion.transform.localPosition = new Vector3(LeftSideSpace.x -  Mathf.CeilToInt(m_Label.width / 2) + emotion.GetComponent<UISprite>().width /2,
                        -m_Label.fontSize / 2 + Mathf.CeilToInt(m_Label.height / 2) - m_Label.fontSize * (m_ChatTextHeight / NGUIText.finalLineHeight - m_Label.height / NGUIText.fontSize - 1), 0);
                    string spaceStr = GetSpaceEmotionItem(emotion);
                    fulltext =fulltext.Substring(0, start) + spaceStr + fulltext.Substring(end + 1);
                }                
                else
                {
                    // If the load yields nothing, the remaining tags stay in the text unchanged.
                    break;
                }
            }
            NGUIText.dynamicFont = m_dynamicFont;
            return fulltext;
        }

        void CalculateEmotionSpace(ref string text, out Vector2 LeftSideSpace, out int nNextLineNum)
        {
            nNextLineNum = 0;
            LeftSideSpace = Vector2.zero;
            string pureText = NGUIText.StripSymbols(text);
            int nEmotionStartIndex = pureText.IndexOf(Emotion.PREEM);
            // The y value is the printed height of all text before the tag; the loop below reduces
            // x to the width on the tag's line.
            LeftSideSpace = NGUIText.CalculatePrintedSize(pureText.Substring(0, nEmotionStartIndex));
            int start = 0;
            for(int pos=start+1; pos <= nEmotionStartIndex; pos++)
            {
                float width = NGUIText.CalculatePrintedSize(pureText.Substring(start, pos - start)).x;
                // When the run since the last break exceeds the label width, the width of the
                // previous line is taken off x and a new line starts at the character that
                // overflowed.
                if (width > m_Label.width)
                {
                    nNextLineNum++;
                    LeftSideSpace.x -= NGUIText.CalculatePrintedSize(pureText.Substring(start, pos - start - 1)).x;
                    start = pos - 1;
                 }
            }
        }

        string GetSpaceEmotionItem(GameObject emotion)
        {
            float blankWi = NGUIText.CalculatePrintedSize(" ").x;
            int emotionWi = emotion.GetComponent<UISprite>().width;
            // Rounds up so the gap is at least as wide as the sprite, e.g. a width of 24 with
            // spaces 6.5 wide gives 3.69, so 4 spaces.
            int spaceNum = Mathf.CeilToInt(emotionWi / blankWi);
            string spaceStr = string.Empty;
            for (int i = 0; i < spaceNum; i++)
            {
                spaceStr += " ";
            }
            return spaceStr;
        }
    }
}
