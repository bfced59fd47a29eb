// Stand-in for the Unity UI Extensions components that the wraps expose: the paged scroll snap, its
// pagination buttons and the scroll position controller. Pages are the ChildObjects; changing page
// and jumping to an item are kept and reported through the callbacks; the sliding, dragging and
// layout of the pages, which the components animate on screen, do nothing.
using System;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace UnityEngine.UI.Extensions
{
    public class ScrollSnapBase : MonoBehaviour, IBeginDragHandler, IDragHandler
    {
        public class SelectionChangeStartEvent : UnityEvent
        {
        }

        public class SelectionPageChangedEvent : UnityEvent<int>
        {
        }

        public class SelectionChangeEndEvent : UnityEvent<int>
        {
        }

        internal int _currentPage;

        public int StartingScreen;
        public float PageStep;
        public GameObject Pagination;
        public GameObject PrevButton;
        public GameObject NextButton;
        public float transitionSpeed;
        public bool UseHardSwipe;
        public bool UseFastSwipe;
        public int FastSwipeThreshold;
        public int SwipeVelocityThreshold;
        public bool UseTimeScale;
        public RectTransform MaskArea;
        public float MaskBuffer;
        public bool JumpOnEnable;
        public bool RestartOnEnable;
        public bool UseParentTransform;
        public GameObject[] ChildObjects;
        public Action<int> OnSelectChange;

        public int CurrentPage { get { return _currentPage; } }

        public SelectionChangeStartEvent OnSelectionChangeStartEvent { get; set; } = new SelectionChangeStartEvent();

        public SelectionPageChangedEvent OnSelectionPageChangedEvent { get; set; } = new SelectionPageChangedEvent();

        public SelectionChangeEndEvent OnSelectionChangeEndEvent { get; set; } = new SelectionChangeEndEvent();

        internal int PageCount { get { return ChildObjects == null ? 0 : ChildObjects.Length; } }

        public void NextScreen()
        {
            GoToScreen(_currentPage + 1);
        }

        public void PreviousScreen()
        {
            GoToScreen(_currentPage - 1);
        }

        /// <summary>Makes page screenIndex current and reports it to OnSelectChange; an index
        /// outside the pages is ignored.</summary>
        public void GoToScreen(int screenIndex)
        {
            if (screenIndex < 0 || screenIndex >= PageCount || screenIndex == _currentPage)
                return;
            _currentPage = screenIndex;
            OnSelectChange?.Invoke(screenIndex);
        }

        public void StartScreenChange() { }

        public Transform CurrentPageObject()
        {
            return _currentPage < PageCount ? ChildObjects[_currentPage].transform : null;
        }

        public void CurrentPageObject(out Transform returnObject)
        {
            returnObject = CurrentPageObject();
        }

        public void OnBeginDrag(PointerEventData eventData) { }

        public void OnDrag(PointerEventData eventData) { }

        public void SetLerp(bool value) { }

        public void ChangePage(int currentPage) { }
    }

    public class HorizontalScrollSnap : ScrollSnapBase, IEndDragHandler
    {
        public void DistributePages() { }

        public void AddChild(GameObject GO)
        {
            AddChild(GO, false);
        }

        /// <summary>Appends GO as the last page.</summary>
        public void AddChild(GameObject GO, bool WorldPositionStays)
        {
            GameObject[] pages = new GameObject[PageCount + 1];
            ChildObjects?.CopyTo(pages, 0);
            pages[pages.Length - 1] = GO;
            ChildObjects = pages;
        }

        public void RemoveChild(int index, out GameObject ChildRemoved)
        {
            RemoveChild(index, false, out ChildRemoved);
        }

        /// <summary>Takes out page index (null for an index outside the pages); the current page
        /// stays within the pages that are left.</summary>
        public void RemoveChild(int index, bool WorldPositionStays, out GameObject ChildRemoved)
        {
            ChildRemoved = null;
            if (index < 0 || index >= PageCount)
                return;
            ChildRemoved = ChildObjects[index];
            GameObject[] pages = new GameObject[PageCount - 1];
            Array.Copy(ChildObjects, 0, pages, 0, index);
            Array.Copy(ChildObjects, index + 1, pages, index, pages.Length - index);
            ChildObjects = pages;
            if (_currentPage >= pages.Length)
                _currentPage = Math.Max(0, pages.Length - 1);
        }

        public void RemoveAllChildren(out GameObject[] ChildrenRemoved)
        {
            RemoveAllChildren(false, out ChildrenRemoved);
        }

        public void RemoveAllChildren(bool WorldPositionStays, out GameObject[] ChildrenRemoved)
        {
            ChildrenRemoved = ChildObjects ?? new GameObject[0];
            ChildObjects = new GameObject[0];
            _currentPage = 0;
        }

        public void UpdateLayout() { }

        public void OnEndDrag(PointerEventData eventData) { }
    }

    public class PaginationScript : MonoBehaviour, IPointerClickHandler
    {
        public HorizontalScrollSnap hss;
        public int Page;

        /// <summary>A click on the button goes to its page.</summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            if (hss != null)
                hss.GoToScreen(Page);
        }
    }

    public class ScrollPositionController : UIBehaviour
    {
        public bool Reverse;

        Action<float> onUpdatePosition;
        Action<int> onItemSelected;
        int dataCount;

        public void OnUpdatePosition(Action<float> onUpdatePosition)
        {
            this.onUpdatePosition = onUpdatePosition;
        }

        public void OnItemSelected(Action<int> onItemSelected)
        {
            this.onItemSelected = onItemSelected;
        }

        public void SetDataCount(int dataCount)
        {
            this.dataCount = dataCount;
        }

        /// <summary>Scrolls to the item at once (there are no frames to animate over).</summary>
        public void ScrollTo(int index, float duration)
        {
            JumpTo(index);
        }

        public void ScrollTo(int index, float duration, Func<float, float> easingFunction)
        {
            JumpTo(index);
        }

        /// <summary>Moves to item index and reports the position and the selection.</summary>
        public void JumpTo(int index)
        {
            if (index < 0 || index > dataCount - 1)
                throw new ArgumentOutOfRangeException(nameof(index));
            onUpdatePosition?.Invoke(index);
            onItemSelected?.Invoke(index);
        }

        public void JumpToCircular(int index)
        {
            JumpTo(index);
        }
    }
}
