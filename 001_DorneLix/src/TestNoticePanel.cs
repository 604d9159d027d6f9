using UnityEngine;
using DorneLix.UI;

public class TestNoticePanel : MonoBehaviour
{
    public NoticePanel panel;
    public float interval = 5f;


    // Update is called once per frame
    void Update()
    {

    }

}
