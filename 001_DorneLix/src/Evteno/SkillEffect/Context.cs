/*
 * Snapshots an effect sender at capture time. Attribute values, direction, tag, camp, level, class
 * and element are copied by value. References to the sender's SyncObject, Character, TargetObject
 * and Skill are kept together with the SyncObject id. Each Capture overload fills the same fields
 * from a different source, and Clear resets them to zero or -1 sentinels. Reference getters run
 * CheckReference first, so once the SyncObject is null or carries another id, every reference
 * reads null while the copied values stay readable.
 */
using System;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.Evteno.SkillEffect
{
    // 这一类的主要作用是标记上下文的关系
    public class Context
    {
        // 是否已经捕获了上下文
        public bool mCaptured;
        // 数值容器
        public float[] mAttrs = new float[AOAttr.AttrCount];
        // 方向
        public Vector3 mDirection;

        // 标签
        private string mTag;
        //势力
        public int    mCamp;
        //等级
        public int    mLevel;
        // 角色职业  
        public int    mClass;
        // 角色元素   
        public int    mElementType;  

        /// <summary>
        /// Id of the SyncObject at capture time; -1 after Clear. CheckReference compares it with
        /// the live object's id.
        /// </summary>
        private int mId;
        private bool mReferenceIntact;
        private SyncObject   mObj;
        private Character    mCharacter;
        private TargetObject mTargetObject;
        private Skill        mSkill;

        public Context () {}

        // 检查引用的对象是否依然有效
        private bool CheckReference ()
        {
            // The check only runs while references are marked intact. Once cleared, the flag stays
            // false until the next Capture, so a later id match does not bring references back.
            if (this.mReferenceIntact)
            {
                if (null == this.mObj || mObj.id != this.mId)
                {
                    this.ClearRef();
                    this.mReferenceIntact = false;
                }
            }
            
            return this.mReferenceIntact;
        }

        // 引用对象的清零与复位功能
        private void ClearRef ()
        {
            this.mObj            = null;
            this.mCharacter      = null;
            this.mTargetObject   = null;
            this.mSkill          = null;
        }

        // 战斗单位类型的名字及识别的标签
        private void CaptureTag (GameObject go)
        {
	        // 清零 赋值给mTag 这个成员
            mTag = null;
            
            // 进行标签的类型 mTag的赋值操作
            if (go.CompareTag("Monster"))		// 怪物标签
                mTag = "Monster";
            else if (go.CompareTag("Player"))	// 玩家标签
                mTag = "Player";
	        else if (go.CompareTag("Asst"))		// 辅助类伙伴
		        mTag = "Asst";
            else if (go.CompareTag("OtherPlayer"))
                mTag = "OtherPlayer";
            else if (go.CompareTag("AtkRig"))
                mTag = "AtkRig";
            else if (go.CompareTag("Rig"))
                mTag = "Rig";
            else
                Debug.LogError(string.Format("Context: tag {0} is not supported for capture", go.tag));
        }
        

        public bool    captured   { get { return this.mCaptured; } }
        public Vector3 direction  { get { return this.mDirection; } }
        public int     camp       { get { return this.mCamp; } }
        public int     level      { get { return this.mLevel; } }
        public int     klass      { get { return this.mClass; } }
        public int     elementType{ get { return this.mElementType; } }
        
        /// <summary>
        /// Reading this property can itself clear every reference, because it runs CheckReference.
        /// </summary>
        public bool    referenceIntact { get { return this.CheckReference (); } }
        public Transform   xform          { get { this.CheckReference(); return (null != this.mObj) ? mObj.transform : null; } }
        public Character   character      { get { this.CheckReference(); return this.mCharacter; } }
        public TargetObject targetObject    { get { this.CheckReference(); return this.mTargetObject; } }
        /// <summary>
        /// Goes through referenceIntact, so a lost sender also drops the skill. It also returns
        /// null when the capture overload stored no skill.
        /// </summary>
        public Skill        skill            { get { if (!this.referenceIntact) this.mSkill = null; return this.mSkill; } }
         
        // 由对应ctx管理的attr返回这个数据类型的原值
        public int GetAttr (Attr attr) { return (int)this.mAttrs[(int)attr]; }
       
        /// <summary>
        /// Returns the stored float unchanged. The int version above truncates toward zero: 2.9
        /// gives 2 and -2.9 gives -2.
        /// </summary>
        public float GetFloatAttr (Attr attr) { return this.mAttrs[(int)attr]; }

        // 获取面前对应实体的本质数据的具体数值 
        public int RealtimeAttr (Attr attr)
        {
            // Reads the target's current attribute rather than the snapshot. It returns 0 when the
            // reference was lost or when capture came from the SyncObject overload, which stores
            // no TargetObject.
            this.CheckReference();
            if (null != this.mTargetObject)
                return this.mTargetObject.aoAttr.GetAttr (attr);
            
            return 0;
        }

        public float RealtimeFloatAttr (Attr attr)
        {
            this.CheckReference ();
            return null != mTargetObject ? mTargetObject.aoAttr.GetFloatAttr(attr) : 0.0f;
        }

        // 容器清理接口
        public void Clear ()
        {
            this.mCaptured = false;
            
            // After Clear the attributes are 0 and camp, level, class and element are -1. The tag
            // is null, so CompareTag fails for every tag.
            Array.Clear(this.mAttrs, 0, AOAttr.AttrCount);
            this.mDirection = Vector3.zero;
            this.mTag = null;
            this.mCamp = -1;
            this.mLevel = -1;
            this.mClass = -1;
            this.mElementType = -1;
            
            this.mId = -1;
            this.mReferenceIntact = false;
            this.ClearRef();
        }
        
        // 比较tag的接口
        public bool CompareTag (string tag)
        {
            // A null tag, from Clear or from an unsupported GameObject tag in CaptureTag, never
            // matches. The comparison is case-sensitive.
            return null != this.mTag && 0 == string.Compare (this.mTag, tag);
        }
        
        // 复制另一个ctx的全部内容
        public void Capture (Context ctx)
        {
            this.mCaptured = ctx.mCaptured;
            // Values are copied into this context's own array, so the two contexts never share
            // attribute storage. The object references below are shared, though.
            Array.Copy (ctx.mAttrs, this.mAttrs, AOAttr.AttrCount);
            this.mDirection = ctx.mDirection;
            this.mTag   = ctx.mTag;
            this.mCamp  = ctx.mCamp;
            this.mLevel = ctx.mLevel;
            this.mClass = ctx.mClass;
            this.mElementType = ctx.mElementType;

            this.mId = ctx.mId;
            this.mReferenceIntact = ctx.mReferenceIntact;
            this.mObj = ctx.mObj;
            this.mCharacter = ctx.mCharacter;
            this.mTargetObject = ctx.mTargetObject;
            this.mSkill = ctx.mSkill;
        }

        // 一系列的捕获操作
        public void Capture (TargetObject senderTargetObject, Vector3 dir = new Vector3())
        {
            // Attributes are filled by the sender's aoAttr writing into mAttrs. The skill is
            // always null for this overload.
            this.mCaptured = true;
            senderTargetObject.aoAttr.Capture (this.mAttrs);
            this.mDirection = dir;
            this.CaptureTag (senderTargetObject.gameObject);

            this.mCamp  = senderTargetObject.camp;
            this.mLevel = senderTargetObject.aoAttr.level;
            this.mClass = (int)senderTargetObject.aoAttr.klass;
            this.mElementType = (int)senderTargetObject.aoAttr.elementType;

            this.mId              = senderTargetObject.syncObject.id;
            this.mReferenceIntact = true;
            this.mObj             = senderTargetObject.syncObject;
            this.mCharacter       = senderTargetObject.character;
            this.mTargetObject    = senderTargetObject;
            this.mSkill           = null;
        }

        public void Capture (TargetObject senderTargetObject, float[] attr, Skill skill, Vector3 dir)
        {
            this.mCaptured = true;
            // When attr is null or its length differs from AttrCount, mAttrs keeps whatever it
            // held before. Every other field is still captured.
            if (null != attr)
            {
                if (attr.Length != this.mAttrs.Length)
                {
                    Debug.LogError (string.Format("attr.Length({0}) != senderAttrs.Length({1})", attr.Length, this.mAttrs.Length));
                }
                else
                {
					Array.Copy (attr, this.mAttrs, attr.Length);
                }
            }
            
            this.mDirection = dir;
            this.CaptureTag (senderTargetObject.gameObject);

            this.mCamp  = senderTargetObject.camp;
            this.mLevel = senderTargetObject.aoAttr.level;
            this.mClass = (int)senderTargetObject.aoAttr.klass;
            this.mElementType = (int)senderTargetObject.aoAttr.elementType;

            this.mId              = senderTargetObject.syncObject.id;
            this.mReferenceIntact = true;
            this.mObj             = senderTargetObject.syncObject;
            this.mCharacter       = senderTargetObject.character;
            this.mTargetObject    = senderTargetObject;
            this.mSkill           = skill;
        }

        public void Capture (Character senderCharacter, Skill skill = null, Vector3 dir = new Vector3())
        {
            this.mCaptured = true;
            senderCharacter.attr.aoAttr.Capture (this.mAttrs);
            this.mDirection = dir;
            this.CaptureTag (senderCharacter.gameObject);

            // Camp comes from the character's TargetObject, and class comes from attr.heroClass
            // instead of aoAttr.klass as in the TargetObject overloads.
            this.mCamp  = senderCharacter.targetObject.camp;
            this.mLevel = senderCharacter.attr.level;
            this.mClass = (int)senderCharacter.attr.heroClass;
            this.mElementType = (int)senderCharacter.attr.elementType;

            this.mId              = senderCharacter.syncObject.id;
            this.mReferenceIntact = true;
            this.mObj             = senderCharacter.syncObject;
            this.mCharacter       = senderCharacter;
            this.mTargetObject    = senderCharacter.targetObject;
            this.mSkill           = skill;
        }

        public void Capture (SyncObject sender, int senderCamp, AOAttr aoAttr, Vector3 dir = new Vector3())
        {
            this.mCaptured = true;
            this.mDirection = dir;
            this.CaptureTag (sender.gameObject);

            this.mCamp  = senderCamp;
            // With a null aoAttr, the attributes, level, class and element keep their previous
            // values; only camp, direction, tag and the SyncObject are updated.
            if (null != aoAttr)
            {
                aoAttr.Capture(this.mAttrs);
                this.mLevel = aoAttr.level;
                this.mClass = (int)aoAttr.klass;
                this.mElementType = (int)aoAttr.elementType;
            }

            this.mId              = sender.id;
            this.mReferenceIntact = true;
            this.mObj             = sender;
            // The references are marked intact, but character and targetObject stay null.
            // RealtimeAttr therefore returns 0 for contexts captured this way.
            this.mCharacter       = null;
            this.mTargetObject    = null;
            this.mSkill           = null;
        }
    }
}
