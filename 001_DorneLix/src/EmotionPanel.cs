/*
 * Adds chat message cells under this panel, trims the oldest ones so at most MaxCount remain, and
 * then sets the new cell's text and re-lays out the EmotionGrid.
 */
using UnityEngine;


public class EmotionPanel : MonoBehaviour
{
    public GameObject ChatCell;
    private EmotionGrid grid;

    // 可视的最大消息条数
    public int MaxCount = 30;

    void Start()
    {
        grid = GetComponent<EmotionGrid>();
    }

   
    public void AddInfo(string text)
    {
        Add(text);
    }

    // 添加消息行
    void Add(string text)
    {
        GameObject item = DorneLix.UI.UICommon.InstantiatePrefab(ChatCell, transform, 1, 0, 0);
        item.gameObject.SetActive(true);
        // Keep only the newest MaxCount message cells under this panel.
        int cells = 0;
        // Counting from the highest child index down, only cells with an EmotionItem count, and
        // the ChatCell template is skipped.
        for (int i = transform.childCount - 1; i >= 0; i--)
        {
            Transform child = transform.GetChild(i);
            if (child.gameObject == ChatCell || child.GetComponent<EmotionItem>() == null) continue;
            if (++cells > MaxCount)
            {
                // Detaching first removes the child from the hierarchy at once, since Destroy
                // takes effect only at the end of the frame.
                child.parent = null;
                Destroy(child.gameObject);
            }
        }
        EmotionItem cell = item.GetComponent<EmotionItem>();
        if (cell != null)
        {
            // Text is assigned only when an EmotionGrid is present, so the grid can reposition
            // right after the cell's lines are laid out.
            grid = GetComponent<EmotionGrid>();
            if (grid != null)
            {
                item.transform.localScale = new Vector3(1, 1, 1);
                cell.text = text;               
                grid.Reposition(); // 刷新表格控件
            }
        }
    }
 
}
