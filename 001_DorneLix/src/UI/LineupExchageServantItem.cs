/*
 * Holds the sprite and label references for a servant card in the lineup exchange view
 * (background, portrait, stars, level, lock ring, red dot), plus a public integer key.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    public class LineupExchageServantItem : MonoBehaviour
    {
        public UISprite bgSprite; //背景
        public UISprite icon; //右侧头像
        public UISprite sword; //卡牌剑
        public UISprite light; //图片亮
        public List<UISprite> stars; //星
        public UILabel level; //等级

        public UISprite bgHero; //灰色背景
        public UISprite smallBgSprite; //环
        public UILabel levelClose; //等级开放level

        public UISprite redBall; //1红点

        public int key; //键

        void Start()
        {
        }

        void Update()
        {
        }

        //显示
        public void ShowData(int key)
        {
        }
    }
}
