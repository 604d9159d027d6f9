/*
 * Abstract base for detection objects tied to a motion component. Subclasses decide IsTarget and
 * handle OnContact, while Init records the owning component and its character's sync object id.
 * objectValid compares that id with the current one, so a detection whose character has since
 * taken another id reports invalid.
 */
namespace DorneLix.Evteno.Motion
{
	/// <summary>
	/// 用于构造检测对象
	/// </summary>
	public abstract class MotionNodeDetectConstraint : TargetObjectSystem.ITargetPredicate, TargetObjectSystem.IDetect
	{
		protected int mId;

		protected MotionNode.Component mComponent;

		public abstract bool IsTarget(TargetObject target);

		public abstract void OnContact(TargetObject targetObject, object context);

		protected MotionNodeDetectConstraint() { }

		/// <summary>
		/// Component类型转换
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <returns></returns>
		protected T Cast<T>() where T : MotionNode.Component
		{
			// This is an unchecked cast, so it throws if the stored component is not a T.
			return (T)mComponent;
		}

		public void Init(MotionNode.Component component)
		{
			mId = component.character.syncObject.id;
			mComponent = component;
		}

		#region 封装Component属性,供派生类使用
		protected Character character
		{
			get { return mComponent.character; }
		}

		public int camp
		{
			get { return mComponent.character.targetObject.camp; }
		}

		public int targetRelation
		{
			get { return mComponent.skill.targetRelation; }
		}

		public bool objectValid
		{
			get { return Character.IsActive(mComponent.character) && mId == mComponent.character.syncObject.id; }
		}

		/// <summary>
		/// 检测结束回调
		/// </summary>
		public virtual void OnContactFinish()
		{
		}
		#endregion
	}
}
