/*
 * Keeps a per-object table of attributes. Each Attr has three parts: an integer base in mBase, a
 * base scale stored in mBaseScale as an integer multiplied by ScalePrecise, and a DynamicValue
 * that holds modifiers. GetAttr and GetFloatAttr combine the three on every call. The lifecycle
 * runs in order: AOAwake creates the DynamicValues, OnSpawned writes defaults, and Init overlays
 * nonzero base values, given scales, level, class and element. OnDespawned clears modifiers,
 * watchers and bases and resets scales. Adding or removing a modifier reports the new value and
 * its delta to that attribute's watcher. The static helpers map an index onto a contiguous run of
 * Attr members.
 */
namespace DorneLix.Evteno
{
using HeroClass = table.HeroClass;
using ElementType = proto.ElementType;

/// <summary>
/// 对象属性
/// </summary>
public class AOAttr : EvtenoObject
{
	public const int DamageFactorCount = 5;
	public const int SpeedFactorCount = 5;
	/// <summary>
	/// Sizes the EleAtk/EleDef ranges and the element loop in InitExtendAttrDefault; AODmgCalc also
	/// multiplies the battle type by it to offset its element-chart key.
	/// </summary>
	public const int ElementCount = 5;
	public const int DebuffCount = 10;
	public const int ClassCount = 7;

	/// <summary>
	/// current is the combined value after the change; changedValue is that value minus the value
	/// before it.
	/// </summary>
	public delegate void OnAttrChangedD(Attr key, int current, int changedValue);

	/// <summary>
	/// (int)attr is used directly as an index into arrays of this length, so every Attr value must
	/// lie in 0..AttrCount-1.
	/// </summary>
	public static int AttrCount = System.Enum.GetValues(typeof(Attr)).Length;

	public static Attr ToAttr(string s)
	{
		return Util.EnumCvt<Attr>.Get(s, false);
	}

	/// <summary>
	/// Takes alternating Attr/int pairs. Build(Attr.Health, 100, Attr.Attack, 20) sets those two
	/// slots and leaves every other slot at 0. A trailing unpaired element is ignored because the
	/// loop stops at Length-1.
	/// </summary>
	public static int[] Build(params object[] attrs)
	{
		int[] a = new int[AttrCount];
		for(int i = 0; i < attrs.Length - 1; i += 2)
		{
			// Each value must be a boxed int (a boxed Attr also unboxes to int); any other boxed
			// type throws InvalidCastException here.
			a[(int)attrs[i]] = (int)attrs[i + 1];
		}

		return a;
	}

	public static Attr DebuffType(int i)
	{
		// An out-of-range index is logged and replaced by 0, so the caller gets the first member
		// of the range rather than an exception; the same guard appears in EleAtk, EleDef and
		// ClassBonus.
		if(i < 0 || i >= DebuffCount)
		{
			//invalid type
			UnityEngine.Debug.LogError(string.Format("invalid index({0}) to DebuffType, may be you forget to modify AOAttr.DebuffCount definition while add new debuff type", i));
			i = 0;
		}

		// Assumes the debuff resist members follow DebuffResistDefence contiguously; i = 2 yields
		// DebuffResistDefence + 2.
		return (Attr)(Attr.DebuffResistDefence + i);
	}

	public static Attr EleAtk(int i)
	{
		if(i < 0 || i >= ElementCount)
		{
			//invalid element
			UnityEngine.Debug.LogError(string.Format("invalid index({0}) to EleAtk, may be you forget to modify AOAttr.ElementCount definition while add new element type", i));
			i = 0;
		}

		return (Attr)(Attr.ElementAtkWater + i);
	}

	public static Attr EleDef(int i)
	{
		if(i < 0 || i >= ElementCount)
		{
			//invalid element
			UnityEngine.Debug.LogError(string.Format("invalid index({0}) to EleDef, may be you forget to modify AOAttr.ElementCount definition while add new element type", i));
			i = 0;
		}

		return (Attr)(Attr.ElementDefWater + i);
	}

	public static Attr ClassBonus(int i)
	{
		if(i < 0 || i >= ClassCount)
		{
			//invalid class
			UnityEngine.Debug.LogError(string.Format("invalid index({0}) to ClassBonus, may be you forget to modify AOAttr.ClassCount definition while add new hero class", i));
			i = 0;
		}

		return (Attr)(Attr.HeroClassWarrior + i);
	}

	/// <summary>
	/// A scale of 0.2f is stored as 2000 and read back as 0.2; the int cast in SetBaseScale
	/// truncates anything finer than 1/10000.
	/// </summary>
	public const int ScalePrecise = 10000;//放大系数,转换为整形值保证精度

	private void InitExtendAttrDefault()
	{
		// Every scale is first reset to 1.0, so only the attributes listed below get a different
		// scale.
		for(int i = 0; i < mBaseScale.length; i++)
		{
			mBaseScale[i] = ScalePrecise;
		}

		SetBaseAttr(Attr.BasicCrt, 1);
		SetBaseScale(Attr.BasicCrt, 0f);

		SetBaseAttr(Attr.BasicTou, 1);
		SetBaseScale(Attr.BasicTou, 0f);

		SetBaseAttr(Attr.CriticalFactor, 1);//1 mean 100%
		SetBaseAttr(Attr.BackstabFactor, 1);
		SetBaseScale(Attr.BackstabFactor, 0.2f);

		SetBaseAttr(Attr.ComboAttackDamageFactor, 1);
		SetBaseAttr(Attr.ChargeAttackDamageFactor, 1);
		SetBaseAttr(Attr.InstantSkillDamageFactor, 1);
		SetBaseAttr(Attr.SwipeSkillDamageFactor, 1);
		SetBaseAttr(Attr.QTEDamageFactor, 1);

		SetBaseAttr(Attr.ComboAttackSpeedFactor, 1);
		SetBaseAttr(Attr.ChargeAttackSpeedFactor, 1);
		SetBaseAttr(Attr.InstantSkillSpeedFactor, 1);
		SetBaseAttr(Attr.SwipeSkillSpeedFactor, 1);
		SetBaseAttr(Attr.QTESpeedFactor, 1);

		SetBaseAttr(Attr.CriticalReviseRate, 1);
		SetBaseScale(Attr.CriticalReviseRate, 0f);

		SetBaseAttr(Attr.MoveSpeedRate, 1);
		SetBaseAttr(Attr.IncreaseDamageRate, 1);
		SetBaseAttr(Attr.DecreaseDamageRate, 1);
		SetBaseAttr(Attr.IncreaseElementDamageRate, 1);
		SetBaseAttr(Attr.DecreaseElementDamageRate, 1);
		SetBaseAttr(Attr.AttackToElementDamage, 0);

		SetBaseScale(Attr.DecreaseDamageRate, 0f);
		SetBaseScale(Attr.DecreaseElementDamageRate, 0f);

		SetBaseAttr(Attr.HealthRegen, 1);

		SetBaseAttr(Attr.BlockRate, 1);
		SetBaseScale(Attr.BlockRate, 0.6f);

		SetBaseAttr(Attr.StageInflictDamageRate, 1);
		SetBaseAttr(Attr.StageAcceptDamageRate, 1);
		SetBaseAttr(Attr.WoundReviseRate, 1);
		SetBaseAttr(Attr.HealReviseRate, 1);

		SetBaseAttr(Attr.GainSPScale, 1);
		SetBaseScale(Attr.GainSPScale, 1);

		SetBaseAttr(Attr.AggroScale, 1);
		SetBaseScale(Attr.AggroScale, 1);

		// Each element gets attack base 0 and defence base 1 with scale 0.
		for(int i = 0; i < ElementCount; i++)
		{
			SetBaseAttr(EleAtk(i), 0);
			SetBaseAttr(EleDef(i), 1);
			SetBaseScale(EleDef(i), 0f);
		}

		for(int i = 0; i < ClassCount; i++)
		{
			// Every class bonus starts at 1; AODmgCalc.ClassBonusRevise multiplies by it, so 1
			// leaves damage unchanged.
			SetBaseAttr(ClassBonus(i), 1);
		}
		
	}

	/// <summary>
	/// Exposes the backing array itself; writes made through it fire no watchers.
	/// </summary>
	public ObscuredArray raw
	{
		get { return mBase; }
	}

	public ObscuredArray rawScale
	{
		get { return mBaseScale; }
	}

	public int level
	{
		get;
		private set;
	}

	public HeroClass klass
	{
		get;
		private set;
	}

	public ElementType elementType
	{
		get;
		private set;
	}
	
	/// <summary>
	/// One multicast slot per attribute, filled by AddAttrWatcher and emptied on despawn.
	/// </summary>
	public OnAttrChangedD[] onAttrChanged = new OnAttrChangedD[AttrCount];
	private ObscuredArray mBase = new ObscuredArray(AttrCount);
	private ObscuredArray mBaseScale = new ObscuredArray(AttrCount);
	private DynamicValue[] mAttrs = new DynamicValue[AttrCount];

	/// <summary>
	/// Called from EvtenoObject.Awake, so the DynamicValues exist before any spawn or Init call
	/// uses them.
	/// </summary>
	protected override void AOAwake()
	{
		for(int i = 0; i < mAttrs.Length; i++)
		{
			mAttrs[i] = new DynamicValue();
		}
	}

	void Update()
	{
		// Both obscured arrays get their per-frame Update.
		mBase.Update();
		mBaseScale.Update();
	}

	void OnSpawned()
	{
		// Init writes only nonzero base entries, so when it runs after this, these defaults
		// survive wherever Init's array holds 0.
		InitExtendAttrDefault();
	}

	void OnDespawned()
	{
		for(int i = 0; i < mAttrs.Length; i++)
		{
			mAttrs[i].Clear();
		}
		
		// Watchers are dropped so a reused object does not keep the previous owner's
		// subscriptions; AOStatus.Init adds new ones on each use.
		System.Array.Clear(onAttrChanged, 0, onAttrChanged.Length);
		
		mBase.Clear();
		
		for(int i = 0; i < mBaseScale.length; i++)
		{
			mBaseScale[i] = ScalePrecise;
		}
	}

	/// <summary>
	/// Inspector context-menu action. Unlike a bare SetBaseAttr, it also raises the Health watcher
	/// with the resulting delta.
	/// </summary>
	[UnityEngine.ContextMenu("Boost HP")]
	void BoostHP()
	{
		Attr attr = Attr.Health;
		int pre = GetAttr(attr);
		SetBaseAttr(attr, 21474836);
		int cur = GetAttr(attr);

		if(null != onAttrChanged[(int)attr])
		{
			onAttrChanged[(int)attr](attr, cur, cur - pre);
		}
	}

	public void Init(int[] baseAttr, System.Collections.Generic.Dictionary<Attr, float> baseScale, int level, HeroClass klass, ElementType elementType)
	{
		for(int i = 0; i < AttrCount; i++)
		{
			// Zero entries are skipped and keep their defaults, so Init cannot set an attribute to
			// 0. baseAttr needs at least AttrCount entries, such as an array from Build.
			if(0 != baseAttr[i])
				mBase[i] = baseAttr[i];
		}
		
		// A null dictionary leaves every scale as it was.
		if(null != baseScale)
		{
			var it = baseScale.GetEnumerator();
			while(it.MoveNext())
			{
				SetBaseScale(it.Current.Key, it.Current.Value);
			}
		}

		this.level = level;
		this.klass = klass;
		this.elementType = elementType;
	}
	
	public int GetAttr(Attr attr)
	{
		return mAttrs[(int)attr].Value(GetBaseAttr(attr), GetBaseScale(attr));
	}

	public float GetFloatAttr(Attr attr)
	{
		return mAttrs[(int)attr].FloatValue(GetBaseAttr(attr), GetBaseScale(attr));
	}
	
	public int GetBaseAttr(Attr attr)
	{
		return mBase[(int)attr];
	}
	
	/// <summary>
	/// Changes only the base and notifies no watcher, unlike the modifier methods.
	/// </summary>
	public void SetBaseAttr(Attr attr, int value)
	{
		mBase[(int)attr] = value;
	}
	
	public float GetBaseScale(Attr attr)
	{
		// A stored 6000 returns 0.6.
		return mBaseScale[(int)attr] / (float)ScalePrecise;
	}
	
	public void SetBaseScale(Attr attr, float value)
	{
		mBaseScale[(int)attr] = (int)(value * ScalePrecise);
	}

	/// <summary>
	/// attrs must hold at least AttrCount elements; slot i receives the float value of Attr i.
	/// </summary>
	public void Capture(float[] attrs)
	{
		for(int i = 0; i < AOAttr.AttrCount; i++)
		{
			attrs[i] = GetFloatAttr((Attr)i);
		}
	}

	/// <summary>
	/// Both values are computed with the same base and scale, so the reported delta comes from the
	/// modifier alone. The watcher fires even when the delta is 0. obj is the key that
	/// RemoveModifier uses.
	/// </summary>
	public void AddModifier(object obj, Attr attr, int val, float scale)
	{
		DynamicValue dyn = mAttrs[(int)attr];
		int baseAttr = GetBaseAttr(attr);
		float baseScale = GetBaseScale(attr);
		int preValue = dyn.Value(baseAttr, baseScale);
		dyn.AddModifier(obj, val, scale);
		int curValue = dyn.Value(baseAttr, baseScale);
		
		if(null != onAttrChanged[(int)attr])
		{
			onAttrChanged[(int)attr](attr, curValue, curValue - preValue);
		}
	}
	
	public void AddModifier(object obj, Attr attr, DynamicValue.ModifierD func)
	{
		DynamicValue dyn = mAttrs[(int)attr];
		int baseAttr = GetBaseAttr(attr);
		float baseScale = GetBaseScale(attr);
		int preValue = dyn.Value(baseAttr, baseScale);
		dyn.AddModifier(obj, func);
		int curValue = dyn.Value(baseAttr, baseScale);
		
		if(null != onAttrChanged[(int)attr])
		{
			onAttrChanged[(int)attr](attr, curValue, curValue - preValue);
		}
	}
	
	/// <summary>
	/// Removes the modifier registered under obj and reports the resulting change like AddModifier.
	/// </summary>
	public void RemoveModifier(object obj, Attr attr)
	{
		DynamicValue dyn = mAttrs[(int)attr];
		int baseAttr = GetBaseAttr(attr);
		float baseScale = GetBaseScale(attr);
		int preValue = dyn.Value(baseAttr, baseScale);
		dyn.RemoveModifier(obj);
		int curValue = dyn.Value(baseAttr, baseScale);
		
		if(null != onAttrChanged[(int)attr])
		{
			onAttrChanged[(int)attr](attr, curValue, curValue - preValue);
		}
	}

	public void AddAttrWatcher(Attr key, OnAttrChangedD func)
	{
		// Uses +=, so adding the same delegate twice makes it run twice per change.
		onAttrChanged[(int)key] += func;
	}
}
}
