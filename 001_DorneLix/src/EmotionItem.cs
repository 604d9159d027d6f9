/*
 * Lays out a chat message as a run of text pieces and inline face sprites, wrapping by hand at the
 * width of a template label. Setting text resets the layout cursor, then ParseSymbol splits the
 * string into text and [emo]name[/emo] tokens, and ShowSymbol walks them in order. CreateTextLabel
 * and CreateFace both advance the shared positionX/positionY cursor and bump m_lines on each wrap.
 * Face sprites are pooled: Reset moves the ones in use into prefabCeches, and CreateFace takes
 * from there before instantiating.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text.RegularExpressions;
public class EmotionItem : MonoBehaviour
{
    public UISprite FacePrefab;
    public UILabel labelTemplate;

    //各个表情之间的间距
    int cellHeight = 38;
    int MaxLineWidth = 540;
    int orginPositionX = -270;
    int positionX = -300;
    int positionY = 28;
    private int orginPositionY;

    /// <summary>
    /// Sprite names from the face atlas; a tag's inner name must be one of these to show as a
    /// sprite.
    /// </summary>
    List<string> Prefabs = new List<string>();

    //存储对应的prefab, 稍后回收
    private List<GameObject> prefabCeches;
    //存储当前正在使用的prefab
    private List<GameObject> prefabCur;

    /// <summary>
    /// Static, so every instance fills and clears the same token list; it is rebuilt on each text
    /// assignment.
    /// </summary>
    static List<LabelType> list;
    //只读文本
    private string m_text;

    //行数
    private int m_lines;

    void Awake()
    {
        cellHeight = labelTemplate.fontSize + (int)labelTemplate.effectiveSpacingY;
        MaxLineWidth = labelTemplate.width;
        // The left edge in local space, e.g. width 540 gives -270, so lines span -270 to 270.
        orginPositionX = -MaxLineWidth / 2;

        prefabCur = new List<GameObject>();
        prefabCeches = new List<GameObject>();
        list = new List<LabelType>();

        Prefabs.Clear();
        for (int i = 0; i < FacePrefab.atlas.spriteList.Count; i++)
        {
            Prefabs.Add(FacePrefab.atlas.spriteList[i].name);
        }
        labelTemplate.gameObject.SetActive(true);
    }

    public string text
    {
        get
        {
            return m_text;
        }
        set
        {
            m_text = value;
            // Set before Reset, so each message starts at one line and wraps only add to it.
            m_lines = 1;
            Reset();
            ParseSymbol(value);
            ShowSymbol(list);
        }
    }

    /// <summary>
    /// 将文本拆分为文字和 [emo]11[/emo] 形式的表情
    /// </summary>
    static void ParseSymbol(string value)
    {
        if (string.IsNullOrEmpty(value)) return;
        int index = 0;
        int endIndex = 0;
        string str;
        string tmp = value;
        // Non-greedy, so each [emo]…[/emo] pair matches on its own instead of one match spanning
        // from the first open tag to the last close tag.
        string str2 = @"\[emo\].*?\[\/emo\]";
        MatchCollection collection2 = Regex.Matches(value, str2);
        if (collection2.Count > 0)
        {
            foreach (var v in collection2)
            {
                str = v.ToString();
                // Searching only the unconsumed tail keeps matches in order. For example,
                // "hi[emo]11[/emo]yo" yields Text "hi", Face "[emo]11[/emo]", then Text "yo".
                index = tmp.IndexOf(str);
                endIndex = index + str.Length;

                if (index > -1)
                {
                    str = tmp.Substring(0, index);
                    if (!string.IsNullOrEmpty(str))
                        list.Add(new LabelType(str, InfoType.Text));
                    if (!string.IsNullOrEmpty(v.ToString()))
                        list.Add(new LabelType(v.ToString(), InfoType.Face));
                    tmp = tmp.Substring(endIndex);
                }

            }

            if (!string.IsNullOrEmpty(tmp))
                list.Add(new LabelType(tmp, InfoType.Text));
        }
        else
        {
            // With no tags the whole string is one text token; an empty or null value adds
            // nothing.
            list.Add(new LabelType(tmp, InfoType.Text));
        }

    }

    void ShowSymbol(List<LabelType> list)
    {
        foreach (LabelType info in list)
        {
            switch (info.type)
            {
                case InfoType.Text:
                    CreateTextLabel(info.info); break;
                case InfoType.Face:
                    CreateFace(info.info); break;

            }
        }

        // Each tag is swapped for a full-width space, and the template label shows this text at
        // the origin with ResizeHeight.
        string t = text;
        string str2 = @"\[emo\].*?\[\/emo\]";
        MatchCollection collection2 = Regex.Matches(t, str2);
        if (collection2.Count > 0)
        {
            foreach (var v in collection2)
            {
                t = t.Replace(v.ToString(), "　");
            }
        }

        labelTemplate.overflowMethod = UILabel.Overflow.ResizeHeight;
        labelTemplate.width = MaxLineWidth;
        labelTemplate.text = t;
        labelTemplate.transform.localPosition = new Vector3(orginPositionX, orginPositionY, 0);

    }

    /// <summary>
    /// 拼接label
    /// </summary>
    void CreateTextLabel(string value)
    {
        // This is the template itself, not a copy, so each call overwrites the same label's text
        // and position.
        UILabel label = labelTemplate;
        label.overflowMethod = UILabel.Overflow.ResizeFreely;
        label.gameObject.SetActive(true);

        UIWidget w;
        w = label.gameObject.GetComponent<UIWidget>();
        w.pivot = UIWidget.Pivot.TopLeft;


        string result = string.Empty;
        string result2 = string.Empty;
        NGUIText.fontSize = label.fontSize;
        NGUIText.finalSize = label.fontSize;
        NGUIText.spacingX = label.spacingX;
        NGUIText.spacingY = label.spacingY;
        NGUIText.dynamicFont = label.trueTypeFont;
        // Width left from the cursor to the right edge: with width 540, origin -270 and positionX
        // -100, this is 540 - 270 + 100 = 370.
        NGUIText.regionWidth = MaxLineWidth + orginPositionX - positionX;
        NGUIText.maxLines = 10000;//约定最大行数
        NGUIText.regionHeight = 10000;//最大的显示高度
        // Only the first wrapped line is placed here; the rest is handled on a fresh line by
        // recursion.
        NGUIText.WrapText(value, out result);
        int index = result.IndexOf("\n");
        if (index > -1)
            result2 = result.Substring(0, index);
        else
            result2 = result;
        label.text = result2;

        label.gameObject.transform.localPosition = new Vector3(positionX, positionY, 0);
        positionX += label.width;
        // Leaves the remainder starting with its line break; all breaks are then removed so the
        // next call re-wraps it at full width.
        result = result.Remove(0, result2.Length);
        

        //剩余文字换行继续显示
        if (result.Length > 0)
        {
            m_lines++;
            positionX = orginPositionX;
            positionY -= cellHeight;
            result = result.Replace("\n", string.Empty);
            CreateTextLabel(result);
        }
    }

    /// <summary>
    ///创建表情对象
    ///value = 11  
    /// </summary>
    void CreateFace(string value)
    {
        value = value.Replace("[emo]",string.Empty);
        value = value.Replace("[/emo]", string.Empty);
        //从缓存池中拿出创建好的对象
        int spriteIndex = Prefabs.IndexOf(value);
        if (spriteIndex > -1)
        {
            GameObject prefab;
            // Reuses the oldest pooled sprite before instantiating a new child under this object.
            if (prefabCeches.Count > 0)
            {
                prefab = prefabCeches[0];
                prefabCeches.Remove(prefab);
                prefab.SetActive(true);
            }
            else
            {
                prefab = Instantiate((FacePrefab).gameObject) as GameObject;
                prefab.SetActive(true);
                prefab.transform.parent = gameObject.transform;
                prefab.transform.localScale = (FacePrefab).transform.localScale;
            }

            UISprite sprite = prefab.GetComponent<UISprite>();
            sprite.spriteName = value;
            // Faces are square, two pixels larger than the font size.
            sprite.height = labelTemplate.fontSize + 2;
            sprite.width = labelTemplate.fontSize + 2;

            prefab.gameObject.SetActive(true);
            UIWidget w;
            w = prefab.GetComponent<UIWidget>();
            w.pivot = UIWidget.Pivot.TopLeft;

            // Wraps before placing if the sprite would pass the right edge, which is MaxLineWidth
            // + orginPositionX.
            if ((MaxLineWidth + orginPositionX) < (positionX + w.width))
            {
                m_lines++;
                positionX = orginPositionX;
                positionY -= cellHeight;
            }

            //表情纵向偏移2个像素
            prefab.transform.localPosition = new Vector3(positionX, positionY + 2, 0);
            // Advances by the font size rather than the sprite's width.
            positionX += labelTemplate.fontSize;
            prefabCur.Add(prefab);
        }
        //'找不到图,转成文本显示'
        else
        {
            // The bare inner name is shown as text, with the tag markup removed.
            CreateTextLabel(value);
        }
    }

    //初始化
    void Reset()
    {
        positionX = orginPositionX;
        positionY = orginPositionY;
        list.Clear();
        //正在使用的对象会被放进缓存池里面
        while (prefabCur.Count > 0)
        {
            GameObject go = prefabCur[0];
            prefabCur.Remove(go);
            prefabCeches.Add(go);
            go.SetActive(false);
        }
    }

    //得到行数
    public int GetLine()
    {
        // Counts the lines of the last assigned text, starting at 1 plus one per wrap.
        return m_lines;
    }

    public class LabelType
    {
        public string info;
        public InfoType type;
        public LabelType(string text, InfoType tp)
        {
            info = text;
            type = tp;
        }
    }

    public enum InfoType
    {
        Text,
        Face
    }
}
