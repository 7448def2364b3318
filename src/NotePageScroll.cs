/*
 * Snaps a horizontal ScrollRect to whole pages. Drag events move the scroll position directly; on
 * release, a target page is picked from the net drag direction and stored as the normalized
 * endPosition, which Update then eases toward. MoveBackPage and moveToPosition set the same
 * target, and while delay is positive Update holds unitPosition instead of easing.
 */
using UnityEngine;

public class NotePageScroll : MonoBehaviour, UnityEngine.EventSystems.IBeginDragHandler, UnityEngine.EventSystems.IEndDragHandler, UnityEngine.EventSystems.IDragHandler {
	public float delay = -1;
	public float pageCount = 7f;
	private bool dragging = false;
	[HideInInspector]
	public float pagesAvailable = 0;

	private UnityEngine.UI.ScrollRect scrollRect;
	[HideInInspector]
	public float unitPosition;
	private float beginDragPosition;
	private float dragChanged;

	public float endPosition;
	private float velocity;
	private float lastChange;
	private int oldPage;
	
	void Awake() {
		pagesAvailable = pageCount;
		scrollRect = gameObject.GetComponent<UnityEngine.UI.ScrollRect>();
    }

	void Update(){
		if (!dragging) {
			pagesAvailable = pageCount;
        }
		
		if (!dragging && delay <= 0) {
			scrollRect.horizontalNormalizedPosition = unitPosition = Mathf.SmoothDamp(unitPosition, endPosition, ref velocity, 0.125f);
		} 
		
		if(delay > 0){
			delay -= Time.deltaTime;
			scrollRect.horizontalNormalizedPosition = unitPosition;
		}else{
			delay = 0;
		}
	}
	
	public void OnBeginDrag(UnityEngine.EventSystems.PointerEventData eventData) {
		velocity = 0;
		dragChanged = 0;
		unitPosition = beginDragPosition = scrollRect.horizontalNormalizedPosition;
		// Rounds to the nearest page index; with 7 pages, position 0.4 gives 0.4 * 6 + 0.5 = 2.9,
		// so page 2.
		oldPage = (int)Mathf.Clamp(scrollRect.horizontalNormalizedPosition*(pageCount - 1) + 0.5f, 0, pageCount-1);
		dragging = true;
	}
	
	public void OnDrag(UnityEngine.EventSystems.PointerEventData eventData) {
		// Turns the pixel delta into normalized units: a drag of one full screen width moves
		// 1/pageCount of the range.
		lastChange = eventData.delta.x / Screen.width / pageCount;
		velocity += lastChange;
		dragChanged += lastChange;
		unitPosition = scrollRect.horizontalNormalizedPosition = beginDragPosition - dragChanged;
		dragging = true;
	}
	
	public void OnEndDrag(UnityEngine.EventSystems.PointerEventData eventData) {
		dragging = false;
		unitPosition = scrollRect.horizontalNormalizedPosition;
        int newPage = oldPage;
        // velocity holds the summed drag deltas, so a net rightward drag goes back a page, and
        // drags within ±0.01 keep the current page.
        if (velocity > 0.01f){
            newPage = oldPage - 1;
        }
		else if (velocity < -0.01f){
        	newPage = oldPage + 1;
        }

		newPage = Mathf.Clamp(newPage, 0, (int)pagesAvailable - 1);

		velocity = Mathf.Abs (velocity);
		// Page 3 of 7 gives 3 / 6 = 0.5.
		endPosition = (float)newPage / (pageCount - 1);
	}

	public void MoveBackPage()
	{
		// Moves the target back by one page's share of the range, 1/6 with 7 pages.
		endPosition -= 1f / (pageCount-1);
	}

	public void moveToPosition(int position){
		endPosition = (float)position / (pageCount - 1);
	}
}
