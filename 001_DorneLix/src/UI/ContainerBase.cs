/*
 * Keeps a keyed collection of NGUI list items that live as children of either a UITable or a
 * UIGrid, chosen by IsTable. Init stores the prefab, scale and offsets that NewElement later uses
 * to create an item under the chosen parent. InitDefaultElements instead takes in the children
 * that are already present, keyed by their index. The container keeps one click handler and puts
 * it on every current item and on each item created later. Items derive from
 * ContainerElementTypeBase, which holds bound data and indices, and SlotTypeBase adds a horizontal
 * slide-in and slide-out tween.
 */
using UnityEngine;
using System.Collections.Generic;
namespace DorneLix.UI
{
    public class ContainerBase: MonoBehaviour
    {
		//你需要把TableGrid拖到这里才行
		public UIGrid script_grid;
		public UITable script_table;
		public bool IsTable;

		protected UIEventListener.VoidDelegate element_click_;
		/// <summary>
		/// Setting the handler updates every stored item that is not null and remembers it so
		/// NewElement can apply it to items added later; reading returns only the remembered value.
		/// </summary>
		public UIEventListener.VoidDelegate ElementClick
		{
            set
            {
                foreach (var element in elements_.Values) {
                    if (element != null)
                        element.ElementClick = value;
                }
				element_click_ = value;
			}
			get
			{
				return element_click_;
			}
		}

        protected Dictionary<string, ContainerElementTypeBase> elements_ = new Dictionary<string, ContainerElementTypeBase>();


		protected float element_offset_x_ ;
		protected float element_offset_y_ ;
		protected float element_scale_ = 1.0f;

        protected GameObject ElementPrefabObject
        {
            get;
            set;
        }
        public static SlotType BaseType2Type<SlotType>(ContainerElementTypeBase base_type)
            where SlotType : ContainerElementTypeBase
        {
            return (SlotType)base_type;
        }
		/// <summary>
		/// Keys are the child's index as a string, so children 0, 1, 2 become "0", "1", "2"; a
		/// child without a SlotType component is stored as null, and an existing entry under the
		/// same key is overwritten.
		/// </summary>
		public bool InitDefaultElements<SlotType>()  where SlotType : ContainerElementTypeBase
		{
			if (IsTable)
			{
				//unity组件中gameobject，transform,transform parent三个数据是分开的
				for (int i = 0; i < script_table.transform.childCount; i++)
				{
					var child = script_table.transform.GetChild(i);
					ContainerElementTypeBase slot = child.GetComponent<SlotType>();;
					elements_[i.ToString()] = slot;
				}
			}
			else
			{
				for (int i = 0; i < script_grid.transform.childCount; i++)
				{
					var child = script_grid.transform.GetChild(i);
					ContainerElementTypeBase slot = child.GetComponent<SlotType>();;
					elements_[i.ToString()] = slot;
				}
			}
			
			return true;
		}
		public bool Init(GameObject element_prefab_object , float element_scale = 1.0f , float element_offset_x = 0.0f , float element_offset_y = 0.0f)
        {
            ElementPrefabObject = element_prefab_object;
			element_scale_ = element_scale;
			element_offset_x_ = element_offset_x;
			element_offset_y_ = element_offset_y;

			return true;

		}

		public List<string> Keys()
		{
			return new List<string>(elements_.Keys);
		}
        public List<SlotType> Values<SlotType>()
            where SlotType : ContainerElementTypeBase
		{
            // Each stored item is cast to SlotType, so an item of another type throws
            // InvalidCastException, while a null entry passes through as null.
            return new List<ContainerElementTypeBase>(elements_.Values)
                .ConvertAll<SlotType>(BaseType2Type<SlotType>);
		}
        public SlotType GetElement<SlotType>(string element_key)
            where SlotType : ContainerElementTypeBase
        {
            return (SlotType)GetElement(element_key);
		}
        public ContainerElementTypeBase GetElement(string element_key)
        {
            if (elements_.ContainsKey(element_key))
            {
                return elements_[element_key];
            }
            return null;
        }
        public List<ContainerElementTypeBase> GetAllElement()
		{
            return new List<ContainerElementTypeBase>(elements_.Values);
		}
        public SlotType NewElement<SlotType>(string element_key)
            where SlotType : ContainerElementTypeBase
		{
			// An existing key returns the stored item without creating a new one or applying the
			// click handler again.
			if (elements_.ContainsKey(element_key))
			{
                return (SlotType)elements_[element_key];
			}

            SlotType element = null;
			if (IsTable)
			{
                element = UICommon.InstantiatePrefabComponent<SlotType>(ElementPrefabObject, script_table.transform, element_scale_, element_offset_x_, element_offset_y_);
			}
			else
			{
                element = UICommon.InstantiatePrefabComponent<SlotType>(ElementPrefabObject, script_grid.transform, element_scale_, element_offset_x_, element_offset_y_);
			}

            elements_[element_key] = element;
			if (element_click_ != null)
			{
				elements_[element_key].ElementClick = element_click_;
			}
			
            return (SlotType)elements_[element_key];
		}

        public void DelElement(ContainerElementTypeBase element)
		{
			foreach (var pair in elements_)
			{
				if (pair.Value == element)
				{
					element.gameObject.transform.parent = null;
					ResourceManager.DestroyResource(element.gameObject, true);
					elements_.Remove(pair.Key);
					// Leaving the loop right after Remove matters, because changing the dictionary
					// while enumerating it would make the next step of the foreach throw.
					break;
				}
			}
		}

		public void DelElement(string element_key)
		{
			if (elements_.ContainsKey(element_key))
			{
                ContainerElementTypeBase element = elements_[element_key];
				if (element != null)
				{
					element.gameObject.transform.parent = null;
					ResourceManager.DestroyResource(element.gameObject, true);
				}
				elements_.Remove(element_key);
			}
		}

        public string GetElementKey(ContainerElementTypeBase element)
		{
			foreach (var pair in elements_)
			{
				if (pair.Value == element)
				{
					return pair.Key;
				}
			}
			// string.Empty is returned when the item is not in the container.
			return string.Empty;
		}
    }

    public abstract class ContainerElementTypeBase : MonoBehaviour
    {

		/// <summary>
		/// Write-only; each assignment replaces the onClick handler on this object's
		/// UIEventListener, so only the latest value is kept.
		/// </summary>
		public UIEventListener.VoidDelegate ElementClick
		{
			set
			{
				UIEventListener.Get(gameObject).onClick = value;
			}

		}

        public int DataIndex
        {
            get;
            set;
        }
        public int PoolIndex
        {
            get;
            set;
        }
        public bool CurrentVisable
        {
            get;
            set;
        }
		public virtual UIWidget ElementBG
		{
			get {return null;}
		}
		/// <summary>
		/// True only once non-null GridData has been set; subclasses may override this.
		/// </summary>
		public virtual bool Valid
		{
            get 
			{
                return (GridData != null);
			}
		}
        public object GridData
        {
            get;
            set;
        }
        public abstract bool BindData(object data);

		public virtual UIDragScrollView DragScrollView
		{
			get
			{
				return null;
			}
		}
    }

	public abstract class SlotTypeBase : ContainerElementTypeBase, IAnimationSlotType
	{
		/// <summary>
		/// Looked up with GetComponent on every access rather than cached.
		/// </summary>
		public TweenPosition tweenPosition
		{
			get
			{
				return GetComponent<TweenPosition>();
			}
		}
		
		public void Enter()
		{
			var temp = transform.localPosition;
		    float from_x = temp.x;
            
			if (tweenPosition != null)
			{
                // For example, an item at local x 100 tweens from 900 to 100, sliding in from the
                // right while y stays at its current value.
                tweenPosition.from.x = 800 + from_x;
                tweenPosition.to.x = from_x;
				tweenPosition.to.y = tweenPosition.from.y = transform.localPosition.y;
				tweenPosition.ResetToBeginning();
				tweenPosition.PlayForward();
			}
			else
			{
				Debug.LogError("TweenPosition==null you should add TweenPosition on SlotItem");
			}
		}
		public void Quit()
		{
			if (tweenPosition != null)
			{
				tweenPosition.to.y = tweenPosition.from.y = transform.localPosition.y;
				// Plays the same tween backwards toward from.x after refreshing y to the current
				// position.
				tweenPosition.PlayReverse();
			}
			else
			{
				Debug.LogError("TweenPosition==null you should add TweenPosition on SlotItem");
			}
		}
	}
    /// <summary>
    /// Plain holder that pairs an item's data with a separate state object.
    /// </summary>
    public class ContainerElementData
    {
        public object data;
        public object state_data;
    }

}
