// Stands in for the engine's event system (UnityEngine.EventSystems): with no layout, a raycast finds no UI under the pointer.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public interface IBeginDragHandler : IEventSystemHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler : IEventSystemHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }

    public struct RaycastResult
    {
    }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem)
        {
        }

        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
    }

    public class EventSystem : MonoBehaviour
    {
        private static EventSystem currentValue;

        // The event system last enabled in the scene; null while there is none (as in the engine).
        public static EventSystem current => currentValue;

        private void OnEnable()
        {
            currentValue = this;
        }

        private void OnDisable()
        {
            if (currentValue == this)
                currentValue = null;
        }

        // Nothing is laid out on screen, so no UI element is ever under the pointer.
        public void RaycastAll(PointerEventData eventDataPointer, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
        }
    }
}
