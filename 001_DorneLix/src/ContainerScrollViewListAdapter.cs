/*
 * Keeps an ordered list of elements in step with a ContainerScrollView, which holds them by string
 * key. NewElement asks the view to create an element under the next number from a counter and
 * appends it to the list, so list order is creation order and keys are counter values as text.
 * Lookups by key go to the view first and then find the list position; an element the view has but
 * the list lacks is deleted from the view on the way. Init must run before any other call, and
 * ClearAll empties both sides and rewinds the counter to the Init value.
 */
using System;
using System.Collections.Generic;
using DorneLix.UI;

public class ContainerScrollViewListAdapter {
    //-------------------------------------------------------------------------
    private ContainerScrollView container_scroll_view_;
    private List<ContainerElementTypeBase> list_elements_ = new List<ContainerElementTypeBase>();
    /// <summary>
    /// Starting value of the key counter, kept so ClearAll can rewind to it.
    /// </summary>
    private Int32 init_key_gen_;
    /// <summary>
    /// Next key to hand out; with Init value 0, three NewElement calls yield keys "0", "1", "2" and
    /// leave it at 3.
    /// </summary>
    private Int32 container_key_gen_;
    //-------------------------------------------------------------------------
    public void Init(ContainerScrollView container_scroll_view, Int32 init_key_gen) {
        container_scroll_view_ = container_scroll_view;
        init_key_gen_ = init_key_gen;
        container_key_gen_ = init_key_gen_;
    }
    //-------------------------------------------------------------------------
    public void ClearAll() {
        list_elements_.Clear();
        container_scroll_view_.ClearAll();
        container_key_gen_ = init_key_gen_;
    }
    //-------------------------------------------------------------------------
    public List<ElementType> ElementsList<ElementType>() where ElementType : ContainerElementTypeBase {
        // Casts each stored element through ContainerBase.BaseType2Type into a new list, so the
        // adapter's own list is not handed out.
        return list_elements_.ConvertAll<ElementType>(ContainerBase.BaseType2Type<ElementType>);
    }
    //-------------------------------------------------------------------------
    public ElementType GetElement<ElementType>(UInt32 index) where ElementType : ContainerElementTypeBase {
        // The index is unsigned, so only the upper bound needs checking; an index out of range, or
        // an element of another type, gives null.
        return index < list_elements_.Count ? list_elements_[(Int32)index] as ElementType : null;
    }
    //-------------------------------------------------------------------------
    public ElementType GetElement<ElementType>(String key) where ElementType : ContainerElementTypeBase {
        ElementType element = container_scroll_view_.GetElement<ElementType>(key);
        if (element != null) {
            Int32 index = list_elements_.IndexOf(element);
            // Found in the view but absent from the list: the view's entry is removed, yet the
            // element is still returned to the caller.
            if (index == -1) {
                container_scroll_view_.DelElement(element);
            }
        }
        return element;
    }
    //-------------------------------------------------------------------------
    public Int32 GetElementIndex(String key) {
        ContainerElementTypeBase element = container_scroll_view_.GetElement<ContainerElementTypeBase>(key);
        if (element != null) {
            Int32 index = list_elements_.IndexOf(element);
            if (index == -1) {
                container_scroll_view_.DelElement(element);
            }
            // Gives -1 when the element was only in the view, after removing it there.
            return index;
        }
        return -1;
    }
    //-------------------------------------------------------------------------
    public Int32 GetElementIndex(ContainerElementTypeBase element) {
        if (element != null) {
            Int32 index = list_elements_.IndexOf(element);
            if (index == -1) {
                container_scroll_view_.DelElement(element);
            }
            return index;
        }
        return -1;
    }
    //-------------------------------------------------------------------------
    public void DelElement(ContainerElementTypeBase element) {
        if (element != null) {
            list_elements_.Remove(element);
            container_scroll_view_.DelElement(element);
        }
    }
    //-------------------------------------------------------------------------
    public void DelElement(String key) {
        ContainerElementTypeBase element = container_scroll_view_.GetElement<ContainerElementTypeBase>(key);
        if (element != null) {
            list_elements_.Remove(element);
            container_scroll_view_.DelElement(element);
        }
    }
    //-------------------------------------------------------------------------
    public void DelElement(UInt32 index) {
        if (index < list_elements_.Count) {
            // The view deletion reads the element before RemoveAt drops it from the list; swapping
            // the two steps would delete the wrong element.
            container_scroll_view_.DelElement(list_elements_[(Int32)index]);
            list_elements_.RemoveAt((Int32)index);
        }
    }
    //-------------------------------------------------------------------------
    public ElementType NewElement<ElementType>() where ElementType : ContainerElementTypeBase {
        ElementType element = container_scroll_view_.NewElement<ElementType>(container_key_gen_.ToString());
        // The counter only goes up, so keys freed by DelElement are not handed out again until
        // ClearAll.
        container_key_gen_++;
        list_elements_.Add(element);
        return element;
    }
    //-------------------------------------------------------------------------
    public String GetElementKey(ContainerElementTypeBase element) {
        return container_scroll_view_.GetElementKey(element);
    }
} // ContainerScrollViewListAdapter
