/*
 * Sets up one puzzle level and drives it: init() prepares the cage base, doors, key box and
 * tutorial once, and processEvent() is then called for each interaction event. processEvent()
 * sends each event through the inherited cage handlers, then the door logic, then the box logic.
 * The door chain runs from a button press to the keyhole animation to a usable key place; the box
 * chain runs from a slider drag to an unlocked key pickup. On Update events a tutorial state
 * machine advances by watching that same puzzle state. The state machine keeps its stage in the
 * static step field plus several timestamp fields, and has one flow for AR mode and one for normal
 * mode.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level1000 : LevelBase1000
{
	////////////////////////////////////////////////////////////////////////////

	static TutorialStep step;

    ////////////////////////////////////////////////////////////////////////////

    public static void init()
    {
        // Base *****************************

        initBase();
        initLevel();

		cageBaseRotationInit(baseRotation, CageRotationBase);

        // Doors *****************************

        initDoors();

        // Box *******************************

        initBox();

        // Tutorial ***************************

    	initTutorial();
		
		/////////0//////////////
		useVibration(keySolved, 10);
		////////////////////////
    }

    ////////////////////////////////////////////////////////////////////////////

    public static void processEvent(InteractionEvent type)
    {
        // Base

        processCagePlaceAnimation  (type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);
		processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase, -1);
		// keyPlace is made usable only when processDoors sees the keyHole animation end, so this
		// key handler works against a place that stays unusable until the door button has been
		// pressed.
		processCageDoorKey(
			keySolved, itemKey, new Element[]{Doors}, keyPlace,
			type, null, camWholeCage, -1.8f, 0.95f, false
		);

		// Both handlers receive every event type and filter on it themselves.
		processDoors(type);
		processBox(type);

		// In AR mode, deactivate tutorial until setup is done.
		if (type == InteractionEvent.Update)
		{
			// The tutorial advances only on Update, once per frame, so all its Time.time based
			// hint animations move at frame rate.
			if (PlayerSave.current.gameMode == GameMode.AR)
			{
				// Until AR setup is done, all tutorial hints are hidden on every frame. step is
				// not changed here, so the AR flow picks up at its stored stage once setup
				// completes.
				if (Game.currentSetupState == SetupState.SetupDone)
					processTutorialAR();
				else
				{
					Game.instance.tutorialTextBackground.gameObject.SetActive(false);
					Game.instance.tutorialText.gameObject.SetActive(false);
					Cube.visible = false;
					sliderGhost.visible = false;
					ghostBox.visible = false;
					Image tutorialDrag = Game.instance.tutorialDrag;
					tutorialDrag.gameObject.SetActive(false);
				}
			}
			else if (PlayerSave.current.gameMode == GameMode.Normal && !Game.instance.isCamInIntroMode())
			{
				// The normal flow pauses while the camera is in intro mode and keeps step, so it
				// continues from the same stage afterwards.
				processTutorial();
			}
		}
    }

    ////////////////////////////////////////////////////////////////////////////

    private static void initDoors()
    {
		// keyHoleZoom is also the area the tutorial passes to camera restrictions and the area it
		// tests for the AR near-door check.
		registerZoomArea(null, camWholeCage);
		registerZoomArea(keyHoleZoom, camButton);

	    // roPos1 and roPos2 are read only for their world positions, by animateDragKey, which uses
	    // them to place the rotate hint.
	    keySolved.visible          = false;
        roPos1.visible             = false;
        roPos2.visible             = false;
        keyPlace.usable            = false;
        buttonKeyHole.area         = keyClick;
    }

    ////////////////////////////////////////////////////////////////////////////

    private static void processDoors(InteractionEvent type)
    {
		// The button is disabled on press so it fires only once. The camera for the keyhole zoom
		// area then switches to camKey.
		if (type == InteractionEvent.Up && buttonKeyHole.hit)
		{
			buttonKeyHole.usable = false;
			LevelBase.playAnimation(buttonKeyHole, 0, 5, 0, 0);
			changeCameraForZoomArea(keyHoleZoom, camKey);
		}

        // The animation chain is: when the button's animation ends, keyHole starts its own; when
        // keyHole's ends, keyPlace becomes usable. Both tutorials treat keyHole.current above 0.95
        // as the lever being triggered.
        if (type == InteractionEvent.Animation)
        {
            if (animationEnded == buttonKeyHole)
				LevelBase.playAnimation(keyHole, 0, 2, 0, 0);

            if (animationEnded == keyHole)
                keyPlace.usable = true;
        }
    }

    ////////////////////////////////////////////////////////////////////////////

    private static void initBox()
    {
		registerZoomArea(boxZoom, camBox);

		sliderSmall.area = slider;
		/////////////////0////////////////////
		LevelBase.useVibration(sliderSmall, 10);
		////////////////////////////////////////
		
        keyPickup.usable = false;
		// Taking keyPickup gives the player itemKey. It stays unusable until processBox sees the
		// slider pass its threshold.
		keyPickup.take = itemKey;
    }

    ////////////////////////////////////////////////////////////////////////////

    private static void processBox(InteractionEvent type)
    {
		// Slider progress above 0.85 counts as opened. A release at or below that, but above 0,
		// animates the slider back to 0.
		float slideThreshold = 0.85f;
		float animSpeed = 5f;

		// Update

        if (type == InteractionEvent.Update)
        {
            // This is checked on every Update, even in the middle of a drag. Once past 0.85, the
            // slider loses usable and focused, so the drag branch below stops handling it. It then
            // plays forward at speed 5, and the key becomes takeable.
            if (sliderSmall.current > slideThreshold)
            {
				// Slider has complete animation
				sliderSmall.usable = false;
				sliderSmall.focused = false;
                LevelBase.playAnimation(sliderSmall, 0, animSpeed, 0, 0, null, 1, false, false);

                keyPickup.usable = true;
            }

            // Every element in smallList copies the slider value, so they move together with it.
            foreach (Element element in smallList)
                element.current = sliderSmall.current;
        }

		// Drag

		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
		{
            if (sliderSmall.focused)
            {
				// Passes the horizontal pointer change reversed and scaled by 6. For example, a
				// change.x of -0.05 is passed on as +0.3.
				LevelBase.dragRelative(sliderSmall, -6f * LevelBase.changeRelative.x, type);

				// Fade Out
				if (type == InteractionEvent.DragEnd && sliderSmall.current <= slideThreshold && sliderSmall.current > 0f)
				{
					sliderSmall.usable = false;
                    LevelBase.playAnimation(sliderSmall, 0, -animSpeed, 0, 0, null, 1, false, false);
				}

				Game.syncToDraggedSoundElements(sliderSmall, sliderSmall.gameObject.transform.position);
            }
        }

		// Dragging is re-enabled only when an animation ends with the slider at exactly 0, which
		// is where the backward animation leaves it. A forward completion ends elsewhere, so the
		// slider stays locked.
		if (type == InteractionEvent.Animation && animationEnded == sliderSmall && sliderSmall.current == 0f)
			sliderSmall.usable = true;
    }

    ////////////////////////////////////////////////////////////////////////////
	
	private static float ghostBoxTimestamp = -1f;
    
	/// <summary>
	/// Each timestamp holds Time.time at the start of a hint cycle. A value of -1 means "not
	/// started" for the slider ghost and key rotator timers, and the helpers restart those on
	/// demand.
	/// </summary>
	private static float sliderGhostTimestamp = -1f;
	private static float keyRotatorTimestamp = -1f;
	private static float backButtonTimestamp = -1f;
	/// <summary>
	/// Sets the phase of the 2-second drag-hand loops. It is reset whenever the hand is hidden, so
	/// the loop starts again from its first point when the hand reappears.
	/// </summary>
	private static float dragTimestamp = -1f;
	
	/// <summary>
	/// The time the current text swap started. animateTutorialText fades out for 0.4 s, then fades
	/// in and puts nextTutorialText on screen at the midpoint. An empty nextTutorialText means no
	/// swap is pending.
	/// </summary>
	private static float tutorialTextTimestamp = -1f;
	private static string nextTutorialText = string.Empty;

	////////////////////////////////////////////////////////////////////////////
	
	private static void initTutorial()
	{
		// The ghost meshes and keyRotator start hidden and unusable. Only pulsateGhost and the
		// animate helpers make them visible later.
		sliderGhost.usable = false;
		sliderGhost.visible = false;

		ghostBox.usable = false;
		ghostBox.visible = false;
		Cube.visible = Cube.usable = false;

		keyRotator.visible = keyRotator.usable = false;

		// Setting transparency to zero to remove tutorial hint elements at the beginning
		Color tutorialTextBackgroundColor = Game.instance.tutorialTextBackground.color;
		// Both alphas start at 0. On the first animateTutorialText call the timestamp is still -1,
		// so the wait window has long passed and alpha rises at 3 per second, reaching full alpha
		// in about 0.33 s.
		tutorialTextBackgroundColor.a = 0;
		Game.instance.tutorialTextBackground.color = tutorialTextBackgroundColor;
		Game.instance.tutorialTextBackground.gameObject.SetActive(false);
		
		Color tutorialTextColor = Game.instance.tutorialText.color;
		tutorialTextColor.a = 0;
		Game.instance.tutorialText.color = tutorialTextColor;
		Game.instance.tutorialText.gameObject.SetActive(false);

		step = TutorialStep.Start;
	}

	////////////////////////////////////////////////////////////////////////////
	//  AR Tutorial
	////////////////////////////////////////////////////////////////////////////

	static void processTutorialAR()
	{
		// Puzzle state is sampled once per frame. The AR flow advances by camera position instead
		// of zoom, and it skips ahead when the puzzle is already further on. For example, a
		// triggered lever moves ZoomToDoors straight to ZoomToBox.
		bool leverTriggered = keyHole.current > 0.95f;
		bool takeKeyEnabled = keyPickup.usable;
		bool keyTaken = hasItem(itemKey);
		// The key counts as placed once keySolved is visible and playing animation clip 1.
		bool keyPlaced = keySolved.visible && keySolved.animationClip == 1;

		if (step == TutorialStep.Start)
		{
			// Start sets the first text directly with no fade and restarts the Cube pulse at phase
			// 0. ZoomToDoors runs from the next frame.
			ghostBoxTimestamp = Time.time;
			Game.instance.tutorialText.text = Localization.lookupInDictionary("tutorialMoveToDoorsAR");
			step = TutorialStep.ZoomToDoors;
		}
		else if (step == TutorialStep.ZoomToDoors)
		{
			animateTutorialText();
			pulsateGhost(Cube);
			// Progress is tested before position, so a lever that is already pulled wins over a
			// proximity change.
			if (leverTriggered)
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialFindTheKeyAR");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.ZoomToBox;
			}
			else if (isCameraNearDoors())
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialButton");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.PressButton;
			}
		}
		else if (step == TutorialStep.PressButton)
		{
			animateTutorialText();
			fadeGhost(Cube);
			// Leaving the door area before the lever is triggered returns to ZoomToDoors and
			// restarts the Cube pulse from zero alpha.
			if (leverTriggered)
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialFindTheKeyAR");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.ZoomToBox;
			}
			else if (!isCameraNearDoors())
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialMoveToDoorsAR");
				tutorialTextTimestamp = Time.time;
				ghostBoxTimestamp = Time.time;
				step = TutorialStep.ZoomToDoors;
			}
		}
		else if (step == TutorialStep.ZoomToBox)
		{
			Cube.visible = false;
			animateTutorialText();
			pulsateGhost(ghostBox);
			// Key availability is checked before proximity. A player who has already opened the
			// slider goes straight to TakeKey.
			if (takeKeyEnabled)
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialTakeKey");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.TakeKey;
			}
			else if (isCameraNearBox())
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialDrag");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.MoveSlider;
			}
		}
		else if (step == TutorialStep.MoveSlider)
		{
			animateTutorialText();
			fadeGhost(ghostBox);
			// Loops the slider ghost while the real slider is still at 0.
			animateSlider();
			if (takeKeyEnabled)
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialTakeKey");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.TakeKey;
			}
			else if (!isCameraNearBox())
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialMoveToDoorsAR");
				tutorialTextTimestamp = Time.time;
				// Leaving the box area hides the slider ghost immediately instead of letting it
				// fade out.
				sliderGhost.visible = false;
				step = TutorialStep.ZoomToBox;
			}
		}
		else if (step == TutorialStep.TakeKey)
		{
			ghostBox.visible = false;
			animateTutorialText();
			// hasItem(itemKey) becomes true once the key pickup is taken into the inventory.
			if (keyTaken)
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialGoBackToDoorsAR");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.ZoomBackToDoors;
			}
		}
		else if (step == TutorialStep.ZoomBackToDoors)
		{
			pulsateGhost(Cube);
			animateTutorialText();
			if (keyPlaced)
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialRotateKey");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.RotateKey;
			}
			else if (isCameraNearDoors())
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialInsertKey");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.InsertKey;
			}
		}
		else if (step == TutorialStep.InsertKey)
		{
			animateTutorialText();
			// Shows the inventory-to-keyhole drag hand for as long as the key is not being
			// dragged.
			animateInsertKey();
			fadeGhost(Cube);
			if (keyPlaced)
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialRotateKey");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.RotateKey;
			}
			else if (!isCameraNearDoors())
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialMoveToDoorsAR");
				tutorialTextTimestamp = Time.time;
				// The drag hand is hidden on exit, because ZoomBackToDoors does not call
				// animateInsertKey.
				Game.instance.tutorialDrag.gameObject.SetActive(false);
				step = TutorialStep.ZoomBackToDoors;
			}
		}
		else if (step == TutorialStep.RotateKey)
		{
			fadeGhost(Cube);
			animateTutorialText();
			animateKeyRotator3D();
			// Distance is tested before the solve condition. Moving away at any point goes to
			// MoveCloserToKey, which also checks for the solve, so finishing while far away still
			// reaches Finished.
			if (!isCameraNearDoors())
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialMoveToDoorsAR");
				tutorialTextTimestamp = Time.time;
				keyRotator.visible = false;
				step = TutorialStep.MoveCloserToKey;
			}
			else if (keySolved.current > 0.95f && keySolved.animationClip == 1)
				step = TutorialStep.Finished;
		}
		else if (step == TutorialStep.MoveCloserToKey)
		{
			Image tutorialDrag = Game.instance.tutorialDrag;
			tutorialDrag.gameObject.SetActive(false);

			pulsateGhost(Cube);
			animateTutorialText();
			if (isCameraNearDoors())
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialRotateKey");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.RotateKey;
			}
			else if (keySolved.current > 0.95f && keySolved.animationClip == 1)
				step = TutorialStep.Finished;
		}
		else if (step == TutorialStep.Finished)
		{
			// Finished still runs on every frame. It keeps the panel and drag hand hidden and
			// keeps fading the Cube ghost until fadeGhost hides it.
			Game.instance.tutorialTextBackground.gameObject.SetActive(false);
			Game.instance.tutorialDrag.gameObject.SetActive(false);
			
			keyRotator.visible = false;
			fadeGhost(Cube);
		}
	}

	////////////////////////////////////////////////////////////////////////////
	//  Normal Tutorial
	////////////////////////////////////////////////////////////////////////////
	
	private static void processTutorial()
	{
		if (step == TutorialStep.Start)
		{
			// Locks camera movement to Nowhere and passes keyHoleZoom, tying the restriction to
			// the door zoom area.
			Game.setCameraRestrictions(new MoveRestriction { direction = DirectionRestriction.Nowhere }, false, keyHoleZoom, false);
			
			ghostBoxTimestamp = Time.time;
			Game.instance.tutorialText.text = Localization.lookupInDictionary("tutorialMoveCloser");
			step = TutorialStep.ZoomToDoors;
		}
		else if (step == TutorialStep.ZoomToDoors)
		{
			animateTutorialText();
			pulsateGhost(Cube);
			// Once zoomed in, the restriction is replaced by a null move restriction with the last
			// flag set. This lasts until clearCameraRestrictions is called in the next stage.
			if (Game.cameraZoomed)
			{
				Game.setCameraRestrictions(null, false, null, true);

				nextTutorialText = Localization.lookupInDictionary("tutorialButton");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.PressButton;
			}
		}
		else if (step == TutorialStep.PressButton)
		{
			animateTutorialText();
			fadeGhost(Cube);
			if (keyHole.current > 0.95f)
			{
				// Restrictions are cleared so the player can unzoom. The back-button highlight
				// then pulses until the camera is no longer zoomed.
				Game.clearCameraRestrictions();

				nextTutorialText = Localization.lookupInDictionary("tutorialBack");
				tutorialTextTimestamp = Time.time;
				backButtonTimestamp = Time.time;
				step = TutorialStep.MoveBackToFindKey;
			}
		}
		else if (step == TutorialStep.MoveBackToFindKey)
		{
			animateTutorialText();
			pulsateBackButton();
			if (!Game.cameraZoomed)
			{
				// Allows only rightward rotation, with a snap at angle -1.013579.
				// isRestrictedCameraSnapped then ends the MoveRightToBox stage.
				MoveRestriction moveRestricion = new MoveRestriction { direction = DirectionRestriction.OnlyRight, snapCameraAngle = -1.013579f };
				Game.setCameraRestrictions(moveRestricion, true, null, false);
				
				Game.instance.unzoomButtonHighlight.gameObject.SetActive(false);
				dragTimestamp = Time.time;
				nextTutorialText = Localization.lookupInDictionary("tutorialSwipe");
				tutorialTextTimestamp = Time.time;
				ghostBoxTimestamp = Time.time;
				step = TutorialStep.MoveRightToBox;
			}
		}
		else if (step == TutorialStep.MoveRightToBox)
		{
			animateTutorialText();
			
			Image tutorialDrag = Game.instance.tutorialDrag;
			// The hand loops only while the pointer is up and the camera angle is within 0.01 of
			// its target. Otherwise the hand is hidden and dragTimestamp is reset, so the loop
			// restarts at the start edge.
			if (!pointerPressed && closeEnough(Game.normalCameraAngle, Game.normalCameraAngleTarget, 0.01f))
			{
				bool menuOpen = Game.isAnyMenuOpen();
				bool fadeScreenOn = Game.instance.fadeScreenRefrence.state != FadeState.Idle;
				// The hand is hidden while any menu is open or the fade screen is not idle, but
				// the loop keeps running.
				tutorialDrag.gameObject.SetActive(!menuOpen && !fadeScreenOn);
				
				// The hand moves right to left at 20% of screen height, 50 px in from each edge,
				// repeating every 2 s. For example, 3 s after dragTimestamp, Repeat gives 1, so t
				// is 0.5 and the hand is at mid-screen.
				Vector2 from = new Vector2(Screen.width - 50, Screen.height * 0.2f);
				Vector2 to = new Vector2(50, Screen.height * 0.2f);
				
				float repeatTime = 2f;
				float t = Mathf.Repeat(Time.time - dragTimestamp, repeatTime) / repeatTime;
				
				tutorialDrag.rectTransform.position = Vector3.Lerp(from, to, t);
				
				Color imageColor = tutorialDrag.color;
				// Alpha rises in the first quarter, is opaque for the middle half and falls in the
				// last quarter. For example, t = 0.125 gives SmoothStep(0,1,0.5) = 0.5, and t =
				// 0.875 gives 0.5 on the way out.
				if (t < 0.25f)
					imageColor.a = Mathf.SmoothStep(0f, 1f, t / 0.25f);
				else if (t < 0.75f)
					imageColor.a = 1f;
				else
					imageColor.a = Mathf.SmoothStep(1f, 0f, (t - 0.75f) / 0.25f);
				
				tutorialDrag.color = imageColor;
			}
			else
			{
				tutorialDrag.gameObject.SetActive(false);
				dragTimestamp = Time.time;
			}
			
			pulsateGhost(ghostBox);
			if (Game.isRestrictedCameraSnapped())
			{
				// Once snapped, movement is locked again and the restriction is tied to boxZoom,
				// so zooming into the box is the remaining move.
				Game.setCameraRestrictions(new MoveRestriction { direction = DirectionRestriction.Nowhere }, false, boxZoom, false);
				
				nextTutorialText = Localization.lookupInDictionary("tutorialMoveCloser");
				tutorialTextTimestamp = Time.time;
				tutorialDrag.gameObject.SetActive(false);
				step = TutorialStep.ZoomToBox;
			}
		}
		else if (step == TutorialStep.ZoomToBox)
		{
			animateTutorialText();
			pulsateGhost(ghostBox);
			if (Game.cameraZoomed)
			{
				Game.setCameraRestrictions(null, false, null, true);
				
				nextTutorialText = Localization.lookupInDictionary("tutorialDrag");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.MoveSlider;
			}
		}
		else if (step == TutorialStep.MoveSlider)
		{
			animateTutorialText();
			fadeGhost(ghostBox);
			// animateSlider runs after this check, so it still runs in the frame where the stage
			// switches.
			if (keyPickup.usable)
			{
				nextTutorialText = Localization.lookupInDictionary("tutorialTakeKey");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.TakeKey;
			}
			animateSlider();
		}
		else if (step == TutorialStep.TakeKey)
		{
			animateTutorialText();
			if (hasItem(itemKey))
			{
				Game.clearCameraRestrictions();
				
				nextTutorialText = Localization.lookupInDictionary("tutorialBack");
				tutorialTextTimestamp = Time.time;
				// pulsateBackButton also activates the highlight on every frame; it is turned on
				// here as well so it shows immediately.
				Game.instance.unzoomButtonHighlight.gameObject.SetActive(true);
				backButtonTimestamp = Time.time;
				step = TutorialStep.MoveBackFromBox;
			}
		}
		else if (step == TutorialStep.MoveBackFromBox)
		{
			animateTutorialText();
			pulsateBackButton();
			if (!Game.cameraZoomed)
			{
				// For the return trip, only leftward rotation is allowed, with a snap at angle 0.
				MoveRestriction moveRestricion = new MoveRestriction { direction = DirectionRestriction.OnlyLeft, snapCameraAngle = 0f };
				Game.setCameraRestrictions(moveRestricion, true, null, false);

				Game.instance.unzoomButtonHighlight.gameObject.SetActive(false);
				nextTutorialText = Localization.lookupInDictionary("tutorialSwipe");
				tutorialTextTimestamp = Time.time;
				dragTimestamp = Time.time;
				ghostBoxTimestamp = Time.time;
				step = TutorialStep.MoveLeftToDoors;
			}
		}
		else if (step == TutorialStep.MoveLeftToDoors)
		{
			Image tutorialDrag = Game.instance.tutorialDrag;
			if (!pointerPressed && closeEnough(Game.normalCameraAngle, Game.normalCameraAngleTarget, 0.01f))
			{
				bool menuOpen = Game.isAnyMenuOpen();
				bool fadeScreenOn = Game.instance.fadeScreenRefrence.state != FadeState.Idle;
				tutorialDrag.gameObject.SetActive(!menuOpen && !fadeScreenOn);
				
				// Mirrors MoveRightToBox: the hand moves left to right, with the same timing and
				// alpha curve.
				Vector2 from = new Vector2(50, Screen.height * 0.2f);
				Vector2 to = new Vector2(Screen.width - 50, Screen.height * 0.2f);
				
				float repeatTime = 2f;
				float t = Mathf.Repeat(Time.time - dragTimestamp, repeatTime) / repeatTime;
				
				tutorialDrag.rectTransform.position = Vector3.Lerp(from, to, t);
				
				Color imageColor = tutorialDrag.color;
				if (t < 0.25f)
					imageColor.a = Mathf.SmoothStep(0f, 1f, t / 0.25f);
				else if (t < 0.75f)
					imageColor.a = 1f;
				else
					imageColor.a = Mathf.SmoothStep(1f, 0f, (t - 0.75f) / 0.25f);
				
				tutorialDrag.color = imageColor;
			}
			else
			{
				tutorialDrag.gameObject.SetActive(false);
				dragTimestamp = Time.time;
			}
			
			pulsateGhost(Cube);
			animateTutorialText();
			if (Game.isRestrictedCameraSnapped())
			{
				// Locks the camera again and ties the restriction to keyHoleZoom, as in the Start
				// stage.
				Game.setCameraRestrictions(new MoveRestriction { direction = DirectionRestriction.Nowhere }, false, keyHoleZoom, false);

				nextTutorialText = Localization.lookupInDictionary("tutorialMoveCloser");
				tutorialTextTimestamp = Time.time;

				tutorialDrag.gameObject.SetActive(false);
				step = TutorialStep.ZoomBackToDoors;
			}
		}
		else if (step == TutorialStep.ZoomBackToDoors)
		{
			animateTutorialText();
			pulsateGhost(Cube);
			if (Game.cameraZoomed)
			{
				Game.setCameraRestrictions(null, true, null, true);

				// Resetting here makes the insert-key hand begin at the inventory slot when
				// InsertKey starts.
				dragTimestamp = Time.time;
				nextTutorialText = Localization.lookupInDictionary("tutorialInsertKey");
				tutorialTextTimestamp = Time.time;
				step = TutorialStep.InsertKey;
			}
		}
		else if (step == TutorialStep.InsertKey)
		{
			animateTutorialText();
			fadeGhost(Cube);
			animateInsertKey();
			// Uses the same placed-key test as the AR flow: keySolved is visible and playing clip
			// 1.
			if (keySolved.visible && keySolved.animationClip == 1)
			{
				Game.instance.tutorialDrag.gameObject.SetActive(false);
				
				nextTutorialText = Localization.lookupInDictionary("tutorialRotateKey");
				tutorialTextTimestamp = Time.time;
				
				dragTimestamp = Time.time;
				step = TutorialStep.RotateKey;
			}
		}
		else if (step == TutorialStep.RotateKey)
		{
			animateDragKey();
			animateTutorialText();
			
			if (keySolved.current > 0.95f && keySolved.animationClip == 1)
			{
				// Once solved, restrictions are lifted and the hint panel and hand are hidden.
				// Finished then does nothing.
				Game.clearCameraRestrictions();
				
				Game.instance.tutorialTextBackground.gameObject.SetActive(false);
				Game.instance.tutorialDrag.gameObject.SetActive(false);

				step = TutorialStep.Finished;
			}
		}
		else if (step == TutorialStep.Finished)
		{
		}
	}
	
	/// <summary>
	/// Loops the hand from one slot width left of the first inventory slot to the keyhole on
	/// screen, every 2 s. This runs only while no item is being dragged and keySolved.current is
	/// below 0.05.
	/// </summary>
	private static void animateInsertKey()
	{
		Image tutorialDrag = Game.instance.tutorialDrag;
		
		if (!Game.isDraggingItem() && keySolved.current < 0.05f)
		{
			bool menuOpen = Game.isAnyMenuOpen();
			bool fadeScreenOn = Game.instance.fadeScreenRefrence.state != FadeState.Idle;
			tutorialDrag.gameObject.SetActive(!menuOpen && !fadeScreenOn);
			
			Vector3 from = Game.instance.inventorySlots[0].position;
			from.x -= Game.instance.inventorySlots[0].rect.width;
			
			// The world-to-screen point is divided by screenPercentage. For example, with 0.5, a
			// keyhole at (200,100) becomes (400,200).
			Vector3 to = Game.instance.sceneCamera.WorldToScreenPoint(keyHole.gameObject.transform.position) / CustomSizeRenderTarget.screenPercentage;
			float repeatTime = 2f;
			float t = Mathf.Repeat(Time.time - dragTimestamp, repeatTime) / repeatTime;
			
			tutorialDrag.rectTransform.position = Vector3.Lerp(from, to, t);
			
			Color imageColor = tutorialDrag.color;
			if (t < 0.25f)
				imageColor.a = Mathf.SmoothStep(0f, 1f, t / 0.25f);
			else if (t < 0.75f)
				imageColor.a = 1f;
			else
				imageColor.a = Mathf.SmoothStep(1f, 0f, (t - 0.75f) / 0.25f);
			
			tutorialDrag.color = imageColor;
		}
		else
		{
			tutorialDrag.gameObject.SetActive(false);
			dragTimestamp = Time.time;
		}
	}
	
	/// <summary>
	/// Moves the hand along a half circle centred on roPos1. The angle is t·π − π. At t = 0, sin is
	/// 0 and cos is -1, so the hand is one radius below the centre. At t = 0.5 it is one radius to
	/// the left, and at t = 1 it is one radius above.
	/// </summary>
	private static void animateDragKey()
	{
		Image tutorialDrag = Game.instance.tutorialDrag;
		
		if (!pointerPressed)
		{
			bool menuOpen = Game.isAnyMenuOpen();
			bool fadeScreenOn = Game.instance.fadeScreenRefrence.state != FadeState.Idle;
			tutorialDrag.gameObject.SetActive(!menuOpen && !fadeScreenOn);
			
			Vector3 circlePoint = Game.instance.sceneCamera.WorldToScreenPoint(roPos1.gameObject.transform.position) / CustomSizeRenderTarget.screenPercentage;
			Vector3 posTarget = Game.instance.sceneCamera.WorldToScreenPoint(roPos2.gameObject.transform.position) / CustomSizeRenderTarget.screenPercentage;
			
			// The radius is only the horizontal screen distance from roPos1 to roPos2. For
			// example, points 120 px apart give a circle of radius 120 px.
			float circleSpan = Mathf.Abs((posTarget - circlePoint).x);
			
			float repeatTime = 2f;
			float t = Mathf.Repeat(Time.time - dragTimestamp, repeatTime) / repeatTime;
			
			circlePoint.x += Mathf.Sin(t * Mathf.PI - Mathf.PI) * circleSpan;
			circlePoint.y += Mathf.Cos(t * Mathf.PI - Mathf.PI) * circleSpan;
			
			tutorialDrag.rectTransform.position = circlePoint;
			
			Color imageColor = tutorialDrag.color;
			if (t < 0.25f)
				imageColor.a = Mathf.SmoothStep(0f, 1f, t / 0.25f);
			else if (t < 0.75f)
				imageColor.a = 1f;
			else
				imageColor.a = Mathf.SmoothStep(1f, 0f, (t - 0.75f) / 0.25f);
			
			tutorialDrag.color = imageColor;
		}
		else
		{
			tutorialDrag.gameObject.SetActive(false);
			dragTimestamp = Time.time;
		}
	}
	
	private static void animateSlider()
	{
		// While the ghost is idle or finished, it stays hidden. After a 1 s pause it replays at
		// speed 3. Resetting the timer to -1 makes the next pause be timed from when that playback
		// ends.
		if (sliderGhost.animationState == AnimationState.Idle || sliderGhost.animationState == AnimationState.Finished)
		{
			if (sliderGhostTimestamp < 0)
				sliderGhostTimestamp = Time.time;
			
			if ((Time.time - sliderGhostTimestamp) > 1f)
			{
				LevelBase.playAnimation(sliderGhost, 0, 3f, 0f, 0f, null, 1, true, false);
				sliderGhostTimestamp = -1;
			}
			sliderGhost.visible = false;
		}
		else if (sliderSmall.current == 0f)
		{
			sliderGhost.visible = true;
			
			// Renderer.material gives this renderer its own material instance, so alpha changes do
			// not affect other objects.
			Material material = sliderGhost.gameObject.GetComponent<MeshRenderer>().material;
			Color materialColor = material.color;
			float maxVal = 0.3f;
			if (sliderGhost.current < 0.3f)
			{
				// fade in;
				float t = sliderGhost.current/0.3f;
				materialColor.a = Mathf.SmoothStep(0f, maxVal, t);
			}
			else if (sliderGhost.current < 0.7f)
			{
				// stay visible;
				materialColor.a = maxVal;
			}
			else // < 1.0f
			{
				// fade out;
				float t = (sliderGhost.current - 0.7f)/(0.3f);
				materialColor.a = Mathf.SmoothStep(maxVal, 0f, t);
			}
			material.color = materialColor;
		}
		else
		{
			// Once the player moves the slider, the ghost is stopped, rewound and hidden, and the
			// pause timer is cleared.
			sliderGhostTimestamp = -1;
			LevelBase.stopAnimation(sliderGhost);
			sliderGhost.current = 0f;
			sliderGhost.visible = false;
		}
	}
	
	private static void animateKeyRotator3D()
	{
		// Uses the same pause, replay and alpha scheme as animateSlider. Here the hint runs while
		// keySolved is not focused, and it is stopped and rewound as soon as keySolved is focused.
		if (keyRotator.animationState == AnimationState.Idle || keyRotator.animationState == AnimationState.Finished)
		{
			if (keyRotatorTimestamp < 0)
				keyRotatorTimestamp = Time.time;

			if ((Time.time - keyRotatorTimestamp) > 1f)
			{
				LevelBase.playAnimation(keyRotator, 0, 3f, 0f, 0f, null, 1, true, false);
				keyRotatorTimestamp = -1;
			}
			
			keyRotator.visible = false;
		}
		else if (!keySolved.focused)
		{
			keyRotator.visible = true;
			
			Material material = keyRotator.gameObject.GetComponent<MeshRenderer>().material;
			Color materialColor = material.color;
			float maxVal = 0.3f;
			if (keyRotator.current < 0.3f)
			{
				// fade in;
				float t = keyRotator.current/0.3f;
				materialColor.a = Mathf.SmoothStep(0f, maxVal, t);
			}
			else if (keyRotator.current < 0.7f)
			{
				// stay visible;
				materialColor.a = maxVal;
			}
			else // < 1.0f
			{
				// fade out;
				float t = (keyRotator.current - 0.7f)/(0.3f);
				materialColor.a = Mathf.SmoothStep(maxVal, 0f, t);
			}
			material.color = materialColor;
		}
		else
		{
			keyRotatorTimestamp = -1;
			LevelBase.stopAnimation(keyRotator);
			keyRotator.current = 0f;
			keyRotator.visible = false;
		}
	}
	
	private static void pulsateGhost(Element ghost)
	{
		// Every ghost shares ghostBoxTimestamp, so resetting it restarts the pulse at zero alpha
		// for whichever ghost is pulsed next.
		Material ghostMaterial = ghost.gameObject.GetComponent<MeshRenderer>().material;
		Color ghostBoxColor = ghostMaterial.color;
		
		// Alpha is |sin(1.5·elapsed)| mapped onto 0..0.5, so it peaks every π/1.5, about 2.09 s.
		// For example, 0.5 s in, |sin 0.75| is about 0.68, giving alpha of about 0.34.
		float pulsateStep = Mathf.Abs(Mathf.Sin((Time.time - ghostBoxTimestamp) * 1.5f));
		ghostBoxColor.a = Mathf.Lerp(0f, 0.5f, pulsateStep);
		
		ghostMaterial.color = ghostBoxColor;
		float backBtnSinus = (Mathf.Sin((Time.time - ghostBoxTimestamp)) * 0.5f) + 0.5f;
		ghost.visible = true;
	}
	
	private static void fadeGhost(Element ghost)
	{
		Material ghostMaterial = ghost.gameObject.GetComponent<MeshRenderer>().material;
		Color ghostBoxColor = ghostMaterial.color;
		
		// Alpha falls by 0.4 per second, so a ghost at the pulse peak of 0.5 fades out in 1.25 s.
		// MoveTowards lands exactly on 0, so the equality test below hides the ghost.
		ghostBoxColor.a = Mathf.MoveTowards(ghostBoxColor.a, 0f, Time.deltaTime * 0.4f);
		ghostMaterial.color = ghostBoxColor;
		
		if (ghostBoxColor.a == 0f)
			ghost.visible = false;
	}
	
	private static void animateTutorialText()
	{
		bool menuOpen = Game.isAnyMenuOpen();
		bool fadeScreenOn = Game.instance.fadeScreenRefrence.state != FadeState.Idle;
		// The panel and text are hidden while a menu or fade is active. Their alpha keeps
		// animating, so the swap timing is not paused.
		Game.instance.tutorialTextBackground.gameObject.SetActive(!menuOpen && !fadeScreenOn);
		Game.instance.tutorialText.gameObject.SetActive(!menuOpen && !fadeScreenOn);

		Color tutorialTextBackgroundColor = Game.instance.tutorialTextBackground.color;
		Color tutorialTextColor = Game.instance.tutorialText.color;
		
		// Animate text
		float timeDiff = Time.time - tutorialTextTimestamp;
		float waitTime = 0.8f;
		
		// Within 0.8 s of the timestamp, the first 0.4 s fades from 1 down to 0, whatever the
		// alpha was. For example, at 0.2 s SmoothStep(1,0,0.5) gives 0.5. The second 0.4 s fades
		// back up to 1.
		if (timeDiff < waitTime)
		{
			float halfWaitTime = waitTime * 0.5f;
			if (timeDiff < halfWaitTime)
			{
				float elapsedFraction = timeDiff / halfWaitTime;
				tutorialTextBackgroundColor.a = Mathf.SmoothStep(1f, 0f, elapsedFraction);
				tutorialTextColor.a = Mathf.SmoothStep(1f, 0f, elapsedFraction);
			}
			else
			{
				float elapsedFraction = (timeDiff - halfWaitTime) / halfWaitTime;
				tutorialTextBackgroundColor.a = Mathf.SmoothStep(0f, 1f, elapsedFraction);
				tutorialTextColor.a = Mathf.SmoothStep(0f, 1f, elapsedFraction);
				
				// The pending text is applied on the first frame of the fade-in half and then
				// cleared, so the swap happens at the low point of the fade.
				if (nextTutorialText != string.Empty)
				{
					Game.instance.tutorialText.text = nextTutorialText;
					nextTutorialText = string.Empty;
				}
			}
		}
		else
		{
			// Outside the swap window, alpha returns to 1 at 3 per second. This also covers the
			// fade-in on the first show from alpha 0.
			tutorialTextBackgroundColor.a = Mathf.MoveTowards(tutorialTextBackgroundColor.a, 1f, Time.deltaTime * 3);
			tutorialTextColor.a = Mathf.MoveTowards(tutorialTextColor.a, 1f, Time.deltaTime * 3);
		}
		
		Game.instance.tutorialTextBackground.color = tutorialTextBackgroundColor;
		Game.instance.tutorialText.color = tutorialTextColor;
	}
	
	private static void pulsateBackButton()
	{
		Image unzoomButtonHighlight = Game.instance.unzoomButtonHighlight;
		
		// One |sin(1.5·elapsed)| value drives both alpha, from 0.3 to 1, and uniform scale, from
		// 0.7 to 0.95. At the peak, about 1.05 s in, the highlight has alpha 1 and scale 0.95.
		float backBtnSinus = Mathf.Abs(Mathf.Sin((Time.time - backButtonTimestamp) * 1.5f));
		Color buttonColor = unzoomButtonHighlight.color;
		buttonColor.a = Mathf.Lerp(0.3f, 1, backBtnSinus);
		unzoomButtonHighlight.color = buttonColor;
		
		float size = Mathf.Lerp(0.7f, 0.95f, backBtnSinus);
		
		Vector3 buttonScale = unzoomButtonHighlight.gameObject.transform.localScale;
		buttonScale.x = size;
		buttonScale.y = size;
		buttonScale.z = size;
		unzoomButtonHighlight.gameObject.transform.localScale = buttonScale;
		
		Game.instance.unzoomButtonHighlight.gameObject.SetActive(true);
	}
	
	private static bool isCameraNearDoors()
	{
		Vector3 camPos = Game.instance.sceneCamera.gameObject.transform.position;
		
		// Bounds is the collider's axis-aligned world box, not the mesh shape, so any camera
		// position inside that box counts as near.
		return keyHoleZoom.gameObject.GetComponent<MeshCollider>().bounds.Contains(camPos);
	}
	
	private static bool isCameraNearBox()
	{
		Vector3 camPos = Game.instance.sceneCamera.gameObject.transform.position;

		return boxZoom.gameObject.GetComponent<MeshCollider>().bounds.Contains(camPos);
	}
	
	static bool cameraCloseEnough(Vector3 pos, float distance = 0.03f)
	{
		Vector3 camPos = Game.instance.sceneCamera.gameObject.transform.position;
		// Compares the squared distance with the threshold. The default 0.03 therefore corresponds
		// to a radius of about 0.173 units.
		float dist = (camPos - pos).sqrMagnitude;
		
		bool ret = (dist < distance);
	
		return ret;
	}
}
