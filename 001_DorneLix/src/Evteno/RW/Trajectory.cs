/*
 * Base class for ranged weapon movement that smooths rendering with a MovementInterpolator on the
 * weapon's render object. Subclasses move cachedTransform in CFixedUpdate and then call this base
 * to record the new pose. Update renders between those steps. Init warps the interpolator so a
 * reused weapon does not slide from its previous position.
 */
using UnityEngine;
using System.Text;

namespace DorneLix.Evteno.RW
{
	public abstract class Trajectory : MonoBehaviour
	{
		public  RangedWeapon           rangedWeapon;

		[System.NonSerialized] public  bool  firstUpdateSinceInit;

		public  Vector3                velocity { get; set; }
		public  TargetObject           target
		{
			get { return rangedWeapon.target; }
		}

		public  Transform              cachedTransform
		{
			get { return rangedWeapon.cachedTransform; }
		}

		public  RangedWeaponSystem     rws
		{
			get { return RangedWeaponSystem.Instance; }
		}

		private MovementInterpolator   mInterpolator;

		public abstract void Export(StringBuilder sb);

		public virtual void InitData()
		{
		}

		public virtual void Init()
		{
			firstUpdateSinceInit = true;
			velocity     = Vector3.zero;
			mInterpolator.Warp();
		}

		public virtual bool activeAfterInit
		{
			get { return true; }
		}

		protected virtual void Awake()
		{
			// A missing render object is logged but not treated as fatal; the interpolator is
			// still built with whatever Find returned.
			Transform renderObject = RenderObjectTool.Find(gameObject);
			if(null == renderObject)
				Debug.LogError(string.Format("rw {0} doesn't have a render object", name));

			mInterpolator = new MovementInterpolator(renderObject);
		}

		protected virtual void Update()
		{
			mInterpolator.RenderUpdate();
		}

		public virtual void CFixedUpdate()
		{
			mInterpolator.CFixedUpdate(cachedTransform.position, cachedTransform.rotation);
		}
	}
}
