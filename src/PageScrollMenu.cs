/*
 * Turns a horizontal ScrollRect into a paged menu. The drag handlers move the scroll by the
 * pointer's horizontal travel and sum that travel as a velocity. On release, a flick past 0.01
 * either way moves one page from the starting page, clamped to pagesAvailable. Update then eases
 * the scroll to that page once any delay has run out and highlights the matching indicator.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.EventSystems;

public class PageScrollMenu : MonoBehaviour, IEndDragHandler, IBeginDragHandler, IDragHandler {
    private bool dragging;
    private ScrollRect scrollRect;

    private float beginDragPosition;
    private float dragChanged;

    /// <summary>
    /// Seconds before easing starts; Update counts it down and pins it at 0, and any value at or
    /// below 0 lets easing run.
    /// </summary>
    public float delay = -1;
    public float pageCount = 4;
    /// <summary>
    /// Reset to pageCount every frame while not dragging, so a lower value set from outside only
    /// limits the page chosen at the end of a drag already in progress.
    /// </summary>
    [HideInInspector] public float pagesAvailable;
    public float endPosition;//The spot we want to scroll towards
    private float velocity;

    [SerializeField] private Image[] pageIndicators;
    [SerializeField] private Sprite pageIndicatorSelected;

    private float lastChange;
    private int oldPage;
    private int page;

    // Use this for initialization
    void Awake() {
        page = 0;
        pagesAvailable = pageCount;
        scrollRect = gameObject.GetComponent<ScrollRect>();
    }

    // Update is called once per frame
    void Update() {

        if (!dragging) {
            pagesAvailable = pageCount;
        }
        //smooth ease into endposition
        if (!dragging && delay <= 0) {
            scrollRect.horizontalNormalizedPosition = Mathf.SmoothDamp(scrollRect.horizontalNormalizedPosition, endPosition, ref velocity, 0.125f);
        }


        if (delay > 0) {
            delay -= Time.deltaTime;
        } else {
            delay = 0;
        }

        for (int i = 0; i < pageIndicators.Length; i++) {
            pageIndicators[i].overrideSprite = i == page ? pageIndicatorSelected : null;
        }
    }

    public void OnBeginDrag(PointerEventData eventData) {
        velocity = 0;
        dragChanged = 0;
        beginDragPosition = scrollRect.horizontalNormalizedPosition;
        // Rounds the position to the nearest page: with 4 pages, a position of 0.4 gives 1.2 + 0.5
        // = 1.7, which is page 1.
        oldPage = (int)Mathf.Clamp(scrollRect.horizontalNormalizedPosition * (pageCount - 1) + 0.5f, 0, pageCount - 1);
        dragging = true;
    }

    public void OnDrag(PointerEventData eventData) {
        // Converts pixel travel to normalized scroll: a 100 pixel drag on a 1000 pixel wide screen
        // with 4 pages is 0.025, and it is subtracted so that dragging right lowers the position.
        lastChange = eventData.delta.x / Screen.width / pageCount;

        velocity += lastChange;
        dragChanged += lastChange;

        scrollRect.horizontalNormalizedPosition = beginDragPosition - dragChanged;

        dragging = true;
    }

    public void OnEndDrag(PointerEventData eventData) {
        dragging = false;

        page = oldPage;
        // A net rightward drag goes back a page and a net leftward drag goes forward; smaller
        // totals stay on the starting page.
        if (velocity > 0.01f) {
            page = oldPage - 1;
        } else if (velocity < -0.01f) {
            page = oldPage + 1;
        }

        page = Mathf.Clamp(page, 0, (int)pagesAvailable - 1);

        velocity = Mathf.Abs(velocity);
        // Page 2 of 4 gives 2 / 3, about 0.67.
        endPosition = page / (pageCount - 1);

    }

    public void MoveBackPage() {
        // Shifts the target by one page width without clamping and without changing page or the
        // indicator.
        endPosition -= 1 / (pageCount - 1);
    }
}
