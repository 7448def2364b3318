/*
 * Runs one cage puzzle level through static state: init resets every flag, configures clickable
 * areas, hotspots and visibility, and must run before processEvent. processEvent is then called
 * per interaction and calls each sub-puzzle processor in a fixed order, finishing with
 * setCurrentPuzzle so the puzzle index reflects flags changed in the same call. Most processors
 * are guarded by a static flag that, once set by taking that puzzle's item, stops the processor.
 * Items taken in one processor, such as the circle, square, levers, eight and pin, are placed into
 * another, which chains the puzzles together.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Level21 : LevelBase21
{
	// these variables only store monostable puzzles (whether they are solved or not doen not change)
	static bool coinPickedUp;
	static bool squarePickedUp;
	static bool rotatorsSolved;
	static bool lever1PickedUp;
	static bool lever2PickedUp;
	static bool secret8PickedUp;
	static bool crowDoorOpened;
	static bool pinPickedUp;
	static bool keyPickedUp;
	
	static bool ropeSolved;

	/// <summary>
	/// Indices into button_List giving the required press sequence; currentButtonIndex counts how
	/// many of them have been pressed correctly so far.
	/// </summary>
	static int[] buttonPressOrder;
	static int currentButtonIndex;


	/// <summary>
	/// Points the first slider can be dragged along; reaching the last one, empPath_7, opens the
	/// small pin door.
	/// </summary>
	static List<Element> slider1Path;

	/// <summary>
	/// Previous value of pinPlaced.current, kept between calls so processKeyBox can detect when the
	/// pin crosses a threshold.
	/// </summary>
	static float pinPlacedCurrentLastFrame;

	/// <summary>
	/// Static fields outlive a level load, so every flag and counter is reset here before the level
	/// is played again.
	/// </summary>
	public static void init()
	{
		initBase();
		initLevel();
		cageBaseRotationInit( baseRotation, CageRotationBase );
		initGems( gemList, gem1ZoomList, null );
		initKey( keySolved );
		initItems
		(
			new Element[]
			{
				keyPickup,
				lever1Pickup,
				lever2Pickup,
				pickup8Secret,
				squarePickup,
				coinPickup,
				pinPickup,
			},
			new Element[]
			{
				itemKey,
				itemLever1,
				itemLever2,
				itemEight,
				itemSquare,
				itemCircle,
				itemPin,
			}
		);
		
		registerZoomArea( pinBoxZoom, camPinBox );
		registerZoomArea( rotatorsZoom, camRotators );
		registerZoomArea( slidersZoom, camSliders );
		registerZoomArea( keyBoxZoom, camKeyBox );
		registerZoomArea( doorZoom, camDoor );
		registerZoomArea( gem2Zoom, camGem3 );
		registerZoomArea( coinZoom, camCoin );
		registerZoomArea( doorZoom, camDoor );
		registerZoomArea( null, camWholeCage );

		lever1PickedUp = false;
		lever2PickedUp = false;
		secret8PickedUp = false;
		rotatorsSolved = false;
		crowDoorOpened = false;
		pinPickedUp = false;
		coinPickedUp = false;
		squarePickedUp = false;
		keyPickedUp = false;

		ropeSolved = false;

		foreach( Element button in buttonGlow_List )
			button.animateMaterialTo = 1.0f;


		buttonPressOrder = new int[] { 3, 0, 2, 1 };
		currentButtonIndex = 0;
		pinPlacedCurrentLastFrame = 0f;
		slider1Path = new List<Element>()
		{
			empPath_1,
			empPath_2,
			empPath_3,
			empPath_4,
			empPath_5,
			empPath_6,
			empPath_7,
		};
		
		
		// define areas to be clickable
		setArea( coinLever, coinLeverClickZoom );
		setArea( Key, keyPickup );
		setArea( pinPickup, pinPickupZoom );
		setArea( slider1, sliderClick );
		setArea( pinPlaced, pinClick );
		setArea( buttonsLever, buttonsLeverZoom );

		
		// initial values for puzzles
		setHotspots( buttonsLever, 2 );
		setHotspots( slider_1, 2 );
		setHotspots( slider_2, 2 );
		setHotspots( slider_3, 2 );
		setHotspots( slider_4, 2 );
		setArea( wrenchPlaced_1, wrenchControlZoom_1 );
		setArea( wrenchPlaced_2, wrenchControlZoom_2 );
		setArea( lever1Pickup, lever1Zoom );
		setArea( lever2Pickup, lever2Zoom );
		// Four hotspots per rotator; the hotspot they all share when solved (0 to 3) selects which
		// reward processRotators shows.
		setHotspots( rotator_1, 4, TRUE );
		setHotspots( rotator_2, 4, TRUE );
		setHotspots( rotator_3, 4, TRUE );
		setArea( rotator_1, rotatorClick_1 );
		setArea( rotator_2, rotatorClick_2 );
		setArea( rotator_3, rotatorClick_3 );
		
		
		squarePickup.usable = FALSE;
		buttonsLever.usable = FALSE;
		pinPickup.usable = FALSE;
		
		setVisible( gem2, FALSE );
		setVisible( gem1Zoom2, FALSE );
		setVisible( lever1Pickup, FALSE );
		setVisible( lever1Zoom, FALSE );
		setVisible( lever2Pickup, FALSE );
		setVisible( lever2Zoom, FALSE );
		setVisible( pickup8Secret, FALSE );
		
		coinPickup.usable = FALSE;

		foreach( Element pinRotator in pinRotatorList ) {
			pinRotator.current = 0.5f;
		}
		
		Key.usable = FALSE;
		
		foreach( Element button in button_List )
			button.usable = FALSE;
		
		pinPlaced.usable = FALSE;
			
		setVisible( pinPlaced, FALSE );
		setVisible( key8Placed, FALSE );
		setVisible( wrenchPlaced_1, FALSE );
		setVisible( wrenchPlaced_2, FALSE );
		setVisible( circlePlaced, FALSE );
		setVisible( squarePlaced, FALSE );

		// Starting the rotators on three different hotspots keeps the puzzle from counting as
		// solved before the player acts.
		setToHotspot( rotator_1, 2 );
		setToHotspot( rotator_2, 1 );
		setToHotspot( rotator_3, 0 );

		gem3.usable = false;
	}

	public static void processEvent( InteractionEvent type )
	{
		currentEventType = type;

		processCagePlaceAnimationNew( helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase );
		processCageBaseRotation( type, baseRotation, baseRotationCollider, CageRotationBase );
		processCoinLever();
		processRotators();
		processPinBox();
		processQuadSliders();
		processKeyBox();
		// The parameterless overload is the gem2Door handler defined below; the next call is a
		// separate overload taking the gem list.
		processGems();

		processGems( type, gemList );
		processCageDoorKeyNew( keySolved, itemKey, new Element[]{ doorCage }, keyHole, new Element[]{ }, camWholeCage, -1.8f, 0.95f );

		// Runs last so the hint index sees the flags set by the processors above in this same
		// call.
		setCurrentPuzzle();
	}

	static void processCoinLever()
	{
		if( !coinPickedUp )
		{
			// The coin door tracks the lever while it is not animating on its own, then plays to
			// its end once the lever has been animated to its end.
			dragLinear( coinLever, keepInFocusDistance:-1.0f );

			if( !isPlaying( coinDoor ) )
				coinDoor.current = coinLever.current;
			if( animateToEnd( coinLever, 0.5f, 1.0f ) )
				play( coinDoor, 1.0f );

			// The coin can only be taken once the door passes the isAtEnd check with a 0.5
			// threshold.
			if( !coinPickup.usable && isAtEnd( coinDoor, 0.5f ) )
				coinPickup.usable = true;

			if( checkTakeItem( coinPickup, itemCircle ) )
				coinPickedUp = TRUE;
		}
	}
	
	static void processRotators()
	{
		if( !rotatorsSolved )
		{
			// Rotators and their cubes stay frozen while a placed circle or square is animating,
			// and the solved check below also waits on this.
			bool shouldUpdateRotators = !isPlaying( circlePlaced ) && !isPlaying( squarePlaced );

			if( shouldUpdateRotators )
			{
				for( int i=0; i < rotator_List.Length; i++ )
				{
					rotateFacing(rotator_List[i], -rotator_List[i].gameObject.transform.right);
					cube_List[i].current = rotator_List[i].current;
				}
			}
			
			// Solved means all three rotators share one hotspot; sol is that shared value, e.g.
			// all at 2 gives sol 2 and shows lever 2.
			bool solved = getHotspot( rotator_1 ) == getHotspot( rotator_2 ) && getHotspot( rotator_2 ) == getHotspot( rotator_3 );
			bool notFocused = !rotator_1.focused && !rotator_2.focused && !rotator_3.focused;
			
			int sol = getHotspot( rotator_1 );
			
			// The square slot works only with rotator_2 on hotspot 3 and the circle slot only with
			// rotator_3 on hotspot 1, which are the states whose rewards need those placed shapes.
			squarePlaceZoom.usable = getHotspot( rotator_2 ) == 3;
			circlePlaceZoom.usable = getHotspot( rotator_3 ) == 1;
			
			if( isAtHotspot( rotator_3, 1 ) && checkItemPlaced( itemCircle, circlePlaceZoom ) ) {
				setVisible( circlePlaced, TRUE, TRUE );
				play( circlePlaced, 1.0f );
			}
			if( isAtHotspot( rotator_2, 3 ) && checkItemPlaced( itemSquare, squarePlaceZoom ) ) {
				setVisible( squarePlaced, TRUE, TRUE );
				play( squarePlaced, 1.0f );
			}

			if( solved && notFocused && shouldUpdateRotators )
			{
				// Every reward is hidden first and only the one for the current sol is shown
				// again, so at most one reward is visible per frame.
				setVisible( gem2, FALSE );
				setVisible( gem1Zoom2, FALSE );
				setVisible( lever1Pickup, FALSE );
				setVisible( lever1Zoom, FALSE );
				setVisible( lever2Pickup, FALSE );
				setVisible( lever2Zoom, FALSE );
				setVisible( pickup8Secret, FALSE );

				if( sol == 0 )
				{
					// Each level owns three gem slots, so index level*3+1 is this level's second
					// gem; for level 4 that is slot 13.
					bool gemCollected = Convert.ToBoolean( PlayerSave.current.gemsCollected[ Game.currentSelectedLevel * 3 + 1 ] );
					if( !gemCollected )
					{
						setVisible( gem2, TRUE );
						setVisible( gem1Zoom2, TRUE );
						
						if( isAtStart( secretDoor, 0 ) )
							play( secretDoor, 1.0f );
					}
					else
					{
						// With the gem already collected, the secret door is closed instead of
						// opened.
						if( isAtEnd( secretDoor, 0 ) )
							play( secretDoor, 1.0f, -1, 0, 0 );
					}
				}
				
				if( sol == 1 )
				{
					if( isAtEnd( circlePlaced, 0 ) && !lever1PickedUp )
					{
						setVisible( lever1Pickup, TRUE );
						setVisible( lever1Zoom, TRUE );
						
						if( checkTakeItem( lever1Pickup, itemLever1 ) )
						{
							lever1PickedUp = TRUE;
							// Taking a reward plays the secret door in reverse, closing it again.
							play( secretDoor, 1.0f, -1, 0, 0 );
						}

						if( isAtStart( secretDoor, 0 ) )
							play( secretDoor, 1.0f );
					}
				}
				
				if( sol == 2 )
				{
					if( !lever2PickedUp )
					{
						setVisible( lever2Pickup, TRUE );
						setVisible( lever2Zoom, TRUE );
						
						if( checkTakeItem( lever2Pickup, itemLever2 ) )
						{
							lever2PickedUp = TRUE;
							play( secretDoor, 1.0f, -1, 0, 0 );
						}

						if( isAtStart( secretDoor, 0 ) )
							play( secretDoor, 1.0f );
					}
				}
				
				if( sol == 3 )
				{
					if( isAtEnd( squarePlaced, 0 ) && !secret8PickedUp )
					{
						setVisible( pickup8Secret, TRUE );
						
						
						if( checkTakeItem( pickup8Secret, itemEight ) )
						{
							secret8PickedUp = TRUE;
							play( secretDoor, 1.0f, -1, 0, 0 );
						}
						
						if( isAtStart( secretDoor, 0 ) )
							play( secretDoor, 1.0f );
					}
				}
			}
			else
			{
				// While unsolved or a rotator is focused, the secret door is closed if not already
				// at its start.
				if( !isAtStart( secretDoor, 0 ) )
					play( secretDoor, 1.0f, -1, 0, 0 );
			}

			lever2Zoom.usable = isAtEnd( secretDoor, 0.5f );
		}
	}

	/// <summary>
	/// Either lever fits either wrench slot; each placed wrench rotates in its own direction and
	/// drives one crow door, and both doors must be at their end together, on a call where a wrench
	/// was animated to its end, before they play and the pin slider unlocks.
	/// </summary>
	static void processPinBox()
	{
		if( !crowDoorOpened )
		{
			if( checkItemPlaced( itemLever1, wrenchPlacedZoom_1 )
				|| checkItemPlaced( itemLever2, wrenchPlacedZoom_1 )
			){
				setVisible( wrenchPlaced_1, TRUE, TRUE );
			}
			if( checkItemPlaced( itemLever1, wrenchPlacedZoom_2 )
				|| checkItemPlaced( itemLever2, wrenchPlacedZoom_2 )
			){
				setVisible( wrenchPlaced_2, TRUE, TRUE );
			}

			rotateAbove( wrenchPlaced_1, -2.5f );
			rotateAbove( wrenchPlaced_2, 2.5f );

			// True if at least one wrench was animated to its end during this call.
			bool didPlay = false;
			didPlay |= animateToEnd( wrenchPlaced_1, 0.75f, 1.0f );
			didPlay |= animateToEnd( wrenchPlaced_2, 0.75f, 1.0f );

			// The crow doors mirror their wrench every frame until both open.
			crowDoor_1.current = wrenchPlaced_1.current;
			crowDoor_2.current = wrenchPlaced_2.current;

			if( didPlay && isAtEnd( crowDoor_1, 0.5f ) && isAtEnd( crowDoor_2, 0.5f ) )
			{
				play( crowDoor_1, 1.0f );
				play( crowDoor_2, 1.0f );
				crowDoorOpened = true;
			}
		}

		if( crowDoorOpened && !pinPickedUp )
		{
			dragAlongPointList(
				slider1,
				slider1Path,
				slider1.gameObject.transform.forward,
				keepInFocusDistance:0.1f
			);

			// Reaching the final path point locks and unfocuses the slider so it cannot be dragged
			// back while the door opens.
			if( isAtStart( pinSmallDoor ) && getClosestElement( slider1, slider1Path ) == empPath_7 )
			{
				slider1.usable = false;
				slider1.focused = false;
				play( pinSmallDoor, 1.0f );
			}

			if( !pinPickup.usable && isAtEnd( pinSmallDoor, 0.5f ) )
				pinPickup.usable = true;

			if( checkTakeItem( pinPickup, itemPin ) )
				pinPickedUp = TRUE;
		}
	}

	/// <summary>
	/// Four sliders at their end open the top door, which enables the buttons lever; the lever's
	/// hotspot raises or lowers the button holder, and the buttons must then be pressed in
	/// buttonPressOrder to open the bottom door and free the square.
	/// </summary>
	static void processQuadSliders()
	{
		if( !squarePickedUp )
		{
			foreach( Element slider in slider_List )
				dragLinear( slider, keepInFocusDistance:-1.0f );

			if( isAtStart( slidersDoorTop ) && isAtEnd( slider_1 ) && isAtEnd( slider_2 ) && isAtEnd( slider_3 ) && isAtEnd( slider_4 ) )
				play( slidersDoorTop, 1.0f );

			if( hasEnded( slidersDoorTop ) )
				buttonsLever.usable = TRUE;

			dragLinear( buttonsLever, keepInFocusDistance:-1.0f );

			// Hotspot 0 lowers the holder and disables the buttons; hotspot 1 raises it, and the
			// buttons are enabled only once it has finished at its end.
			if( getHotspot( buttonsLever ) == 0 && isAtEnd( buttonHolder ) )
			{
				play( buttonHolder, 1.0f, -1, 0, 0 );
				foreach( Element button in button_List )
					button.usable = FALSE;
			}
			if( getHotspot( buttonsLever ) == 1 && isAtStart( buttonHolder ) )
				play( buttonHolder, 1.0f );

			if( hasEnded( buttonHolder ) && isAtEnd( buttonHolder ) )
			{
				foreach( Element button in button_List )
					button.usable = TRUE;
			}

			foreach( Element button in button_List ) {
				if( isAtStart( button ) && pressed( button ) ) {
					play( button, 1.0f );
				}
			}

			for( int i=0; i < button_List.Length; i++ ) {
				// Each glow mirrors its button's animation value.
				buttonGlow_List[i].current = button_List[i].current;
			}

			// Each button that has finished at its end is compared with the expected one: a match
			// advances the index, any other reverses all buttons and restarts. With order 3,0,2,1,
			// pressing button 3 gives index 1, then pressing button 2 instead of 0 resets to 0.
			if( currentButtonIndex < 4 ) {
				Element currentButtonToBePressed = button_List[ buttonPressOrder[ currentButtonIndex ] ];

				foreach( Element button in button_List ) {
					if( hasEnded( button ) && isAtEnd(button) ) {
						if( button == currentButtonToBePressed ) {
							currentButtonIndex += 1;
						} else {
							foreach( Element b in button_List ) {
								play( b, 1.0f, -1, 0, 0 );
							}
							currentButtonIndex = 0;
						}
					}
				}
			}

			// All four correct presses open the bottom door once.
			if( currentButtonIndex >= 4 && isAtStart( slidersDoorDown ) ) {
				play( slidersDoorDown, 1.0f );
			}

			if( !squarePickup.usable && isAtEnd( slidersDoorDown, 0.5f ) )
				squarePickup.usable = true;

			if( checkTakeItem( squarePickup, itemSquare ) )
				squarePickedUp = TRUE;
		}
	}

	/// <summary>
	/// Placing the eight plays its animation and then the key box; after the pin is solved the key
	/// box is played back, and at its start again with its animation ended the key door opens and
	/// the key becomes takeable.
	/// </summary>
	static void processKeyBox()
	{
		if( !keyPickedUp )
		{
			if( isAtStart( keyBox ) )
			{
				if( checkItemPlaced( itemEight, place8Zoom ) )
				{
					setVisible( key8Placed, TRUE, TRUE );
					play( key8Placed, 1.0f );
				}

				if( hasEnded( key8Placed ) )
					play( keyBox, 1.0f );

				if( hasEnded( keyBox ) && isAtStart( keyBox ) )
					play( keyDoor, 1.0f );

				if( hasEnded( keyDoor ) )
					Key.usable = TRUE;

				if( checkTakeItem( Key, itemKey ) )
					keyPickedUp = TRUE;
			}

			// With the key box at its end the pin can be placed and rotated.
			if( isAtEnd( keyBox ) )
			{
				if( checkItemPlaced( itemPin, placePinZoom ) )
				{
					setVisible( placePinZoom, FALSE, TRUE );
					setVisible( pinPlaced, TRUE, TRUE );
					play( pinPlaced, 1.0f );
				}

				// After its placement animation the pin switches to clip 1 with four hotspots,
				// which turns it into a rotatable control.
				if( hasEnded( pinPlaced ) )
				{
					pinPlaced.usable = TRUE;
					setClip( pinPlaced, 1 );
					setHotspots( pinPlaced, 4, TRUE );
				}

				if( isClip( pinPlaced, 1 ) )
				{
					rotateAbove( pinPlaced, -1.0f );

					// Crossing 0.125, 0.375, 0.625 or 0.875 upward plays one pin rotator forward
					// and crossing downward plays it back. Jumps of 0.5 or more are ignored: 0.10
					// to 0.20 plays pinRotator4, but 0.95 to 0.05 triggers nothing.
					if( pinPlacedCurrentLastFrame < 0.125f && pinPlaced.current >= 0.125f && Mathf.Abs(pinPlacedCurrentLastFrame - pinPlaced.current) < 0.5f ) {
						play( pinRotator4, 1.0f );
					}
					if( pinPlacedCurrentLastFrame > 0.125f && pinPlaced.current <= 0.125f && Mathf.Abs(pinPlacedCurrentLastFrame - pinPlaced.current) < 0.5f ) {
						play( pinRotator4, 1.0f, -1, 0, 0 );
					}

					if( pinPlacedCurrentLastFrame < 0.375f && pinPlaced.current >= 0.375f && Mathf.Abs(pinPlacedCurrentLastFrame - pinPlaced.current) < 0.5f ) {
						play( pinRotator2, 1.0f );
					}
					if( pinPlacedCurrentLastFrame > 0.375f && pinPlaced.current <= 0.375f && Mathf.Abs(pinPlacedCurrentLastFrame - pinPlaced.current) < 0.5f ) {
						play( pinRotator2, 1.0f, -1, 0, 0 );
					}

					if( pinPlacedCurrentLastFrame < 0.625f && pinPlaced.current >= 0.625f && Mathf.Abs(pinPlacedCurrentLastFrame - pinPlaced.current) < 0.5f ) {
						play( pinRotator3, 1.0f );
					}
					if( pinPlacedCurrentLastFrame > 0.625f && pinPlaced.current <= 0.625f && Mathf.Abs(pinPlacedCurrentLastFrame - pinPlaced.current) < 0.5f ) {
						play( pinRotator3, 1.0f, -1, 0, 0 );
					}

					if( pinPlacedCurrentLastFrame < 0.875f && pinPlaced.current >= 0.875f && Mathf.Abs(pinPlacedCurrentLastFrame - pinPlaced.current) < 0.5f ) {
						play( pinRotator1, 1.0f );
					}
					if( pinPlacedCurrentLastFrame > 0.875f && pinPlaced.current <= 0.875f && Mathf.Abs(pinPlacedCurrentLastFrame - pinPlaced.current) < 0.5f ) {
						play( pinRotator1, 1.0f, -1, 0, 0 );
					}

					pinPlacedCurrentLastFrame = pinPlaced.current;
				}

				// The required pattern is rotators 1 and 3 at their end and 2 and 4 at their
				// start; the key box reverses only once the pin is released so it does not move
				// while being turned.
				if( isAtEnd( pinRotator1 ) && isAtStart( pinRotator2 ) && isAtEnd( pinRotator3 ) && isAtStart( pinRotator4 ) )
				{
					if( !pinPlaced.focused ) {
						play( keyBox, 1.0f, -1, 0, 0 );
					}
				}
			}
		}
	}

	static void processGems()
	{
		dragLinear( gem2Door, keepInFocusDistance:-1.0f );

		// gem3 becomes takeable only after its door has been dragged and animated to its end.
		if( animateToEnd( gem2Door, 0.5f, 1.0f ) )
			gem3.usable = true;
	}

	/// <summary>
	/// Picks the first unfinished step in a fixed order as the hint index from 0 to 7; e.g. with
	/// lever 2 and the square taken but not the coin, the index is 2.
	/// </summary>
	static void setCurrentPuzzle()
	{
		if( !lever2PickedUp )
			Game.currentPuzzle = 0;
		else if( !squarePickedUp )
			Game.currentPuzzle = 1;
		else if( !coinPickedUp )
			Game.currentPuzzle = 2;
		else if( !lever1PickedUp || !lever2PickedUp )
			Game.currentPuzzle = 3;
		else if( !secret8PickedUp )
			Game.currentPuzzle = 4;
		else if( !pinPickedUp )
			Game.currentPuzzle = 5;
		else if( !keyPickedUp )
			Game.currentPuzzle = 6;
		else
			Game.currentPuzzle = 7;
	}
}
