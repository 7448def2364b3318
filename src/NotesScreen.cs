/*
 * Plays a timed envelope-opening animation for one note and keeps a paged scroll of all notes in
 * step with the save data. ShowNote marks the note's scroll slot as opened, moves the scroll to it
 * and resets the timers. Update then grows the closed letter in, swaps to the opened pieces,
 * raises the paper and lets it settle. HideNote, accepted only after that sequence ends, shrinks
 * the closed letter toward an end position and then deactivates the screen. The scroll slots are
 * built once from noteGraphics and PlayerSave.current.notesCollected, and each frame the page
 * under the scroll position sets the caption and the page counter text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class NotesScreen : MonoBehaviour {
    /// <summary>
    /// Static and indexed by note id; its length sets how many slots fillScrollView builds, and it
    /// must be assigned before the first Update or ShowNote.
    /// </summary>
    public static Sprite[] noteGraphics;

    [SerializeField] private GameObject note;
    [SerializeField] private GameObject notesGrid;

    [SerializeField] private RectTransform LetterClosed;
    [SerializeField] private RectTransform LetterOpenTop;
    [SerializeField] private RectTransform LetterPaper;
    [SerializeField] private RectTransform LetterTop;
    [SerializeField] private RectTransform LetterTopTop;
    [SerializeField] private Text LetterText;

    /// <summary>
    /// The phase times are absolute seconds from the start of ShowNote, not durations, and Update
    /// assumes popInTime &lt; closedTime &lt; openTime &lt; paperUpTime &lt; paperDownTime;
    /// hideTime alone is a duration, used for the hide animation.
    /// </summary>
    [SerializeField] private float popInTime;
    [SerializeField] private float closedTime;
    [SerializeField] private float openTime;
    [SerializeField] private float paperUpTime;
    [SerializeField] private float paperDownTime;
    [SerializeField] private float hideTime;

    [SerializeField] private NotePageScroll scrollView;
    [SerializeField] private RectTransform scrollNote;
    [SerializeField] private Text noteText;

    /// <summary>
    /// Turned off while a note is shown and back on by showNotesScreen; an empty array also makes
    /// uncollected pages show the missing-note text instead of a blank.
    /// </summary>
    [SerializeField] private GameObject[] objectToHideWhenNoteShown;
    [SerializeField] private Text scrollPages;

    //Showing and hiding logic
    private float showTimer;
    private float hideTimer;
    private bool isNoteShowing;
    private bool isNoteHiding;

    /// <summary>
    /// Captured in ShowNote before the closed letter is shrunk to zero, and used as the full size
    /// in both the pop-in and the hide shrink.
    /// </summary>
    private Vector2 originalLetterClosedSize;
    /// <summary>
    /// SmoothDamp velocity for the paper; reset to zero on each show and shared by the rise and
    /// settle phases.
    /// </summary>
    private float paperOutVel;
    public Image drawing;

    //Scroll note logic
    private bool isNoteGridDirty;
    private RectTransform scrollContent;
    /// <summary>
    /// Index of the scroll page whose caption is currently shown; -1 after Start so the first
    /// Update always writes the caption.
    /// </summary>
    private int currentNoteInView;

    /// <summary>
    /// originalNotePosition is where the opened letter sits; start and end are where the closed
    /// letter flies in from and out to.
    /// </summary>
    private Vector2 originalNotePosition;
    private Vector2 startNotePosition;
    private Vector2 endNotePosition;

    /// <summary>
    /// Shows the note with its default start and end positions.
    /// </summary>
    public void ShowNote(int noteId) {
        ShowNote(noteId, Vector2.zero, Vector2.zero);
    }
    /// <summary>
    /// noteId indexes both noteGraphics and the scroll children and appears as noteId + 1 in the
    /// localization key, so note 0 reads smallNote1. The slot is marked opened even if the save
    /// does not list the note as collected.
    /// </summary>
    public void ShowNote(int noteId, Vector2 overrideStartPosition, Vector2 overrideEndPosition) {

        //Set the note on the scroll as shown
        addNoteSprite(noteId, noteGraphics[noteId]);
        scrollView.GetComponent<NotePageScroll>().moveToPosition(noteId);

        //Make it all visible
        gameObject.SetActive(true);
        note.SetActive(true);
        setAlpha(noteText.GetComponentInParent<Image>(), 0.39215687f);
        noteText.text = Localization.lookupInDictionary("smallNote" + (noteId + 1));
        LetterText.enabled = false;
        drawing.sprite = noteGraphics[noteId];

        isNoteShowing = true;
        isNoteHiding = false;
        showTimer = 0;
        paperOutVel = 0;

        originalNotePosition = LetterOpenTop.position;
        startNotePosition = endNotePosition = originalNotePosition;

        //override Start and End locations if input is not 0
        if (overrideStartPosition != Vector2.zero) {
            // Since Vector2.zero means no override, an override placed exactly at the origin
            // cannot be requested.
            startNotePosition = overrideStartPosition;
        }
        if (overrideEndPosition != Vector2.zero) {
            endNotePosition = overrideEndPosition;
        }

        // The closed letter starts at the start position with zero size; Update grows it and
        // slides it to originalNotePosition.
        LetterClosed.position = startNotePosition;
        //store the size and shrink the closed letter to nothing
        originalLetterClosedSize = LetterClosed.sizeDelta;
        LetterClosed.sizeDelta = Vector2.zero;
        Vector3 paperPosition = LetterPaper.anchoredPosition;
        // The paper is reset to the bottom so each show lifts it from the same place.
        paperPosition.y = 0;
        LetterPaper.anchoredPosition = paperPosition;

        Audio.playSound(Audio.lib.noteOpen, false, false, MixerGroup.SFX);

        // Everything in objectToHideWhenNoteShown stays hidden until showNotesScreen brings it
        // back.
        for(int i = 0; i < objectToHideWhenNoteShown.Length; i++) {
            objectToHideWhenNoteShown[i].SetActive(false);
        }
    }

    public void HideNote() {
        // Starts only when neither animation is running, so a call during the opening sequence is
        // ignored. It swaps the open pieces back for the closed letter, which Update then shrinks
        // toward endNotePosition.
        if(!isNoteHiding && !isNoteShowing) {
            isNoteShowing = false;
            isNoteHiding = true;
            hideTimer = 0;
            LetterClosed.gameObject.SetActive(true);
            LetterOpenTop.gameObject.SetActive(false);
            LetterTop.gameObject.SetActive(false);
            LetterTopTop.gameObject.SetActive(false);
            LetterPaper.gameObject.SetActive(false);

            Audio.playSound(Audio.lib.noteClose, false, false, MixerGroup.SFX);
        }
    }

    /// <summary>
    /// True only during the opening sequence; it turns false once the paper has settled, even
    /// though the note stays on screen.
    /// </summary>
    public bool IsShowing() {
        return isNoteShowing;
    }

    // Use this for initialization
    void Start () {
        LetterOpenTop.gameObject.SetActive(false);
        LetterPaper.gameObject.SetActive(false);
        LetterTop.gameObject.SetActive(false);
        LetterTopTop.gameObject.SetActive(false);

        // Seeds the open-letter position before any ShowNote; ShowNote reads it again on every
        // call.
        originalNotePosition = LetterOpenTop.position;
        currentNoteInView = -1;
        isNoteGridDirty = true;
	}

    void Update() {
        // The scroll content is built on the first frame, unless ShowNote already built it through
        // addNoteSprite.
        if (scrollContent == null) {
            fillScrollView();
        }
        if (!notesGrid.activeSelf) {
            isNoteGridDirty = true;
        }

        if (isNoteShowing) {
            showTimer += Time.deltaTime;
            //Simple timer system for transitioning between states

            //make the note 'pop' into existence for popInTime seconds
            if (showTimer < popInTime) {
                LetterClosed.gameObject.SetActive(true);
                // Pop-in scales size and position linearly: with popInTime 0.5 and showTimer 0.25,
                // the letter is at half size and halfway from the start position to
                // originalNotePosition.
                LetterClosed.sizeDelta = originalLetterClosedSize * (showTimer / popInTime);
                LetterClosed.position = Vector2.Lerp(startNotePosition, originalNotePosition, showTimer / popInTime);
            }

            //move to correct position and increase size
            else if (showTimer > popInTime && showTimer < closedTime) {
                // Snaps to full size and the final spot in case the last pop-in frame stopped
                // short of them.
                LetterClosed.sizeDelta = originalLetterClosedSize;
                LetterClosed.position = originalNotePosition;
            }

            //open note
            else if (showTimer > closedTime && showTimer < openTime) {
                LetterClosed.gameObject.SetActive(false);
                LetterOpenTop.gameObject.SetActive(true);
                LetterTop.gameObject.SetActive(true);
                LetterTopTop.gameObject.SetActive(true);
            }

            //take paper out of note
            else if (showTimer > openTime && showTimer < paperUpTime) {
                LetterPaper.gameObject.SetActive(true);
                Vector3 pos = LetterPaper.anchoredPosition;
                // Eases the paper toward 1.75 times its height with a smooth time of half the
                // phase; with openTime 1 and paperUpTime 2, that is 0.5 seconds.
                pos.y = Mathf.SmoothDamp(pos.y, LetterPaper.rect.height * 1.75f, ref paperOutVel, (paperUpTime - openTime) / 2f);
                LetterPaper.anchoredPosition = pos;
            }

            //bring paper down a little
            else if (showTimer < paperDownTime) {
                // Only the upper bound is tested because the earlier branches already took the
                // smaller times; the paper settles toward 0.95 of its height, and the top flap
                // piece is hidden.
                LetterTopTop.gameObject.SetActive(false);
                Vector3 pos = LetterPaper.anchoredPosition;
                pos.y = Mathf.SmoothDamp(pos.y, LetterPaper.rect.height * 0.95f, ref paperOutVel, (paperDownTime - paperUpTime) / 2f);
                LetterPaper.anchoredPosition = pos;
            }
            //DONE
            else {
                Vector3 pos = LetterPaper.anchoredPosition;
                // The final spot is exactly one paper height, between the rise target and the
                // settle target, and reaching it ends the sequence.
                pos.y = LetterPaper.rect.height * 1f;
                LetterPaper.anchoredPosition = pos;
                isNoteShowing = false;
                showTimer = 0;

            }
        }

        if (isNoteHiding) {
            hideTimer += Time.deltaTime;
            if (hideTimer < hideTime) {
                // Shrinks linearly while moving from the open-letter spot to endNotePosition; at
                // hideTime the whole screen is turned off through hideNotes.
                LetterClosed.sizeDelta = originalLetterClosedSize * (1 - hideTimer / hideTime);
                LetterClosed.position = Vector2.Lerp(originalNotePosition, endNotePosition, hideTimer / hideTime);
            } else {
                isNoteHiding = false;
                hideNotes();
            }
        }

        if (scrollView.gameObject.activeInHierarchy) {
            // Maps the scroll's 0..1 position to a page: with 5 pages, a position of 0.5 gives
            // 2.5, truncated to page 2 and shown as 3 / 5; a position of 1 gives 5, clamped to 4.
            int noteInView = (int)Mathf.Clamp(scrollView.unitPosition * scrollView.pageCount, 0, scrollView.pageCount - 1);
            // The caption and page counter are rewritten only when the page changes, not every
            // frame.
            if (noteInView != currentNoteInView) {
                currentNoteInView = noteInView;
                bool isCollected = Convert.ToBoolean(PlayerSave.current.notesCollected[currentNoteInView]);
                if (isCollected) {
                    setAlpha(noteText.GetComponentInParent<Image>(), 0.39215687f);
                    noteText.text = Localization.lookupInDictionary("smallNote" + (currentNoteInView + 1));
                } else {
                    // With no objects to hide, the missing-note caption is shown; otherwise the
                    // caption and its background are blanked.
                    if (objectToHideWhenNoteShown.Length == 0) {
                        noteText.text = Localization.lookupInDictionary("smallNoteMissing");
                    } else {
                        setAlpha(noteText.GetComponentInParent<Image>(), 0f);
                        noteText.text = string.Empty;
                    }
                }
                scrollPages.text = (currentNoteInView + 1) + " / " + scrollView.pageCount;
            }
        }
    }

    public void showNotesScreen() {
        for (int i = 0; i < objectToHideWhenNoteShown.Length; i++) {
            objectToHideWhenNoteShown[i].SetActive(true);
        }
    }
    public void hideScrollView() {
        scrollView.gameObject.SetActive(false);
    }
    /// <summary>
    /// Turning off this GameObject also stops Update, so no animation or caption updates run until
    /// it is activated again.
    /// </summary>
    public void hideNotes() {
        hideScrollView();
        note.gameObject.SetActive(false);
        gameObject.SetActive(false);
    }

    //Scroll layout logic

    private void fillScrollView() {
        // Expects a child named Content under the scroll view and appends one slot per graphic in
        // order, so each child's index equals its note id, which addNoteSprite(int) relies on.
        scrollContent = scrollView.transform.Find("Content").GetComponent<RectTransform>();
        for (int i = 0; i < noteGraphics.Length; i++) {
            RectTransform newOne = Instantiate(scrollNote);
            newOne.transform.SetParent(scrollContent);
            // SetParent keeps world scale by default, so local scale is reset to one to undo any
            // parent scaling.
            newOne.transform.localScale = Vector3.one;

            bool isCollected = Convert.ToBoolean(PlayerSave.current.notesCollected[i]);
            Image openedBackground = newOne.transform.Find("OpenedBackground").GetComponent<Image>();
            Image closedOne = newOne.transform.Find("Closed").GetComponent<Image>();
            if (isCollected) {
                addNoteSprite(newOne.transform, noteGraphics[i]);
            } else {
                openedBackground.gameObject.SetActive(false);
                closedOne.gameObject.SetActive(true);
            }
        }
        // Flags the horizontal layout so that the new slots get laid out.
        ScreenSizedHorizontalLayout.dirty = true;
    }
    private void setAlpha(Image image, float value) {
        Color color = image.color;
        color.a = value;
        image.color = color;
    }
    /// <summary>
    /// Builds the scroll first if needed, since the lookup of a child by index needs the slots to
    /// exist.
    /// </summary>
    private void addNoteSprite(int noteId, Sprite sprite) {
        if (scrollContent == null) {
            fillScrollView();
        }
        Transform note = scrollContent.GetChild(noteId).transform;
        addNoteSprite(note, sprite);
    }
    /// <summary>
    /// Shows the opened background with the given sprite and hides the closed cover of that slot.
    /// </summary>
    private void addNoteSprite(Transform note, Sprite sprite) {
        Image openedBackground = note.Find("OpenedBackground").GetComponent<Image>();
        openedBackground.gameObject.SetActive(true);
        Image image = openedBackground.transform.Find("NoteImage").GetComponent<Image>();
        image.sprite = sprite;

        Image mainImage = note.GetComponent<Image>();
        Color color = mainImage.color;
        mainImage.color = color;
        note.Find("Closed").gameObject.SetActive(false);
    }
}
