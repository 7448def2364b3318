using System.Collections.Generic;
using UnityEngine;

public class Level20 : LevelBase20
{
	// speed of token boards -- how fast the token moves
	private const float sliderPuzzleSlideSpeed = 0.6f;
	// speed of token boards -- how fast the token snaps into place
	private const float sliderPuzzleSnapSpeed = 0.1f;
	// the gear slider stops at the eleven gear marks, 0 to 10
	private const int gearSliderSteps = 10;

	// puzzle solved checks
	private static bool gearSliderSolved;
	private static bool p1Solved;
	private static bool p2Solved;
	private static bool p3Solved;
	private static bool triSolved;
	private static bool lidOpened;
	private static bool p0Solved;
	// hourglass
	private static bool gearInPlace;
	private static bool hourglassFlipped;
	private static bool sandDrained;
	private static bool openerInPlace;
	// tri board: token placed, token pushed in
	private static bool[] triPlaced;
	private static bool[] triPushed;
	// secret gem behind the spheres
	private static bool gem3Freed;

	/// <summary>
	/// A board of tokens sliding between slots, driven by Level19.dragAlongFork. The slots lie on a grid
	/// five columns wide and are numbered row by row from 1, so slot n is at column (n-1)%5 and
	/// row (n-1)/5. Neighbouring slots are joined by a line unless a wall cuts it. point, line and
	/// closest hold each token's state for dragAlongFork, point and closest as indices into grid.
	/// </summary>
	private class TokenBoard
	{
		public Element board;
		public Element[] grid;
		public Element[] tokens;
		// slot number of each grid entry
		public int[] slots;
		// per point: the lines meeting there; per line: its two end points
		public int[][] pointLines;
		public int[][] linePoints;
		public int[] point;
		public int[] line;
		public int[] closest;
	}

	/////////////////////
	// token boards; a wall is a pair of slot numbers whose line is cut

	// p1: Token0 goes from slot 21 to slot 5
	private static TokenBoard p1;
	private static int[][] p1Walls =
	{
		new int[]{3,8}, new int[]{4,9}, new int[]{5,10}, new int[]{6,11}, new int[]{7,12}, new int[]{9,14},
		new int[]{12,17}, new int[]{13,18}, new int[]{15,20}, new int[]{16,21}, new int[]{17,22}, new int[]{19,24}
	};
	private static int[] p1StartSlots = {21,2,22,23};
	private const int p1ExitSlot = 5;

	// p2: Token0 goes from slot 21 to slot 5
	private static TokenBoard p2;
	private static int[][] p2Walls =
	{
		new int[]{2,3}, new int[]{3,8}, new int[]{6,7}, new int[]{6,11}, new int[]{7,8}, new int[]{8,13},
		new int[]{9,10}, new int[]{9,14}, new int[]{13,14}, new int[]{14,19}, new int[]{16,21}, new int[]{17,18}
	};
	private static int[] p2StartSlots = {21,20,9,16,10,14};
	private const int p2ExitSlot = 5;

	// p3: Token0 goes from slot 30 to slot 1
	private static TokenBoard p3;
	private static int[][] p3Walls =
	{
		new int[]{2,7}, new int[]{7,8}, new int[]{8,9}, new int[]{13,18}, new int[]{19,20},
		new int[]{19,24}, new int[]{24,25}, new int[]{24,29}, new int[]{27,28}, new int[]{29,30}
	};
	private static int[] p3StartSlots = {30,25,29,8,12,14};
	private const int p3ExitSlot = 1;

	// p0 on the gate: solved when no token stands on the gate's middle column
	private static TokenBoard p0;
	private static int[][] p0Walls =
	{
		new int[]{2,3}, new int[]{7,8}, new int[]{7,12}, new int[]{9,10}, new int[]{9,14}, new int[]{12,13},
		new int[]{13,14}, new int[]{15,20}, new int[]{16,17}, new int[]{17,22}, new int[]{18,19}, new int[]{23,24}, new int[]{24,25}
	};
	private static int[] p0StartSlots = {1,3,8,11,13,18,22,23};
	private static int[] p0GateSlots = {3,8,13,18,23};

	public static void init()
	{
		// init LevelBase
		LevelBase.initBase();

		// init LevelBase20
		LevelBase20.initLevel();

		// init gems
		LevelBase.initGems(gemList,gem1ZoomList,null);

		// init note
		LevelBase.initNote(note);

		// init cage base rotation
		LevelBase.cageBaseRotationInit(baseRotation,CageRotationBase);

		// register zoom areas
		LevelBase.registerZoomArea(gearSliderZoom,camGearSlider);
		LevelBase.registerZoomArea(hourglassZoom,camHourglass);
		LevelBase.registerZoomArea(p1Zoom,camP1);
		LevelBase.registerZoomArea(p2Zoom,camP2);
		LevelBase.registerZoomArea(p3Zoom,camP3);
		LevelBase.registerZoomArea(triZoom,camTri);
		LevelBase.registerZoomArea(gateZoom,camGate);
		LevelBase.registerZoomArea(null,camKey);
		LevelBase.registerZoomArea(null,camWholeCage);

		gearSliderSolved = false;
		p1Solved = false;
		p2Solved = false;
		p3Solved = false;
		triSolved = false;
		lidOpened = false;
		p0Solved = false;
		gearInPlace = false;
		hourglassFlipped = false;
		sandDrained = false;
		openerInPlace = false;
		triPlaced = new bool[triTokenList.Length];
		triPushed = new bool[triTokenList.Length];
		gem3Freed = false;

		keySolved.visible = false;
		keyPlace.usable = false;

		/////////////////////
		// gear slider: the gear rides the slider and is taken at the last mark
		LevelBase.hotspotClampUniform(gearSlider,gearSliderSteps,1f);
		gearSliderAnim.usable = false;
		gearSliderAnim.take = itemGear;

		/////////////////////
		// hourglass
		gearPlaced.visible = false;
		buttonUpPress.usable = false;
		buttonDownPress.usable = false;
		openerPlaced.visible = false;
		openerPlace.usable = false;
		// the lid is turned through the opener's place once the opener sits in it
		lidOpener.area = openerPlace;
		lidOpener.usable = false;
		keyPickup.usable = false;
		keyPickup.take = itemKey;
		keyPickup.area = keyTake;
		keyTake.usable = false;

		/////////////////////
		// tri board
		foreach (Element el in triTokenList)
		{
			el.visible = false;
		}
		openerPickup.usable = false;
		openerPickup.take = itemOpener;
		openerPickup.area = openerTake;
		openerTake.usable = false;

		/////////////////////
		// spheres free the third gem
		sphere1.area = sphere1Grab;
		sphere2.area = sphere2Grab;
		gem3.usable = false;
		gem1Zoom3.usable = false;

		/////////////////////
		// token boards
		p1 = makeBoard(p1Board, empP1SList, p1TokenList, slotRange(1,25), p1Walls, p1StartSlots);
		p2 = makeBoard(p2Board, empP2SList, p2TokenList, slotRange(1,22), p2Walls, p2StartSlots);
		p3 = makeBoard(p3Board, empP3SList, p3TokenList,
			new int[]{1,2,3,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29,30}, p3Walls, p3StartSlots);
		p0 = makeBoard(gate, empP0SList, p0TokenList, slotRange(1,25), p0Walls, p0StartSlots);

		LevelBase.useVibration(gearSlider,6);
		foreach (Element el in p1TokenList) LevelBase.useVibration(el,10);
		foreach (Element el in p2TokenList) LevelBase.useVibration(el,10);
		foreach (Element el in p3TokenList) LevelBase.useVibration(el,10);
		foreach (Element el in p0TokenList) LevelBase.useVibration(el,10);
	}

	public static void processEvent(InteractionEvent type)
	{
		LevelBase.processCagePlaceAnimation(type,helloCageList,topMask,cageBlack,CageBaseEmpty,hiddenBase);

		processGearSlider(type);
		processBoard1(type);
		processBoard2(type);
		processBoard3(type);
		processTriBoard(type);
		processHourglass(type);
		processGateBoard(type);
		processSpheres(type);

		LevelBase.processGems(type,gemList);
		LevelBase.processNote(type,note);
		LevelBase.processCageDoorKey(
			keySolved,
			itemKey,
			new Element[]{gate},
			keyPlace,type, new Element[]{lockerTop,lockerBottom},
			camWholeCage,-1.8f,0.95f);
		LevelBase.processCageBaseRotation(type,baseRotation,baseRotationCollider,CageRotationBase,-1);

		setCurrentPuzzle();
	}

	// logic for the gear slider: pushed to its last mark, the gear can be taken
	private static void processGearSlider(InteractionEvent type)
	{
		if (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd)
		{
			if (!gearSliderSolved && gearSlider.focused)
			{
				LevelBase.dragRelative(gearSlider,LevelBase.changeRelative.x*3f,type,0f,1f);
			}
		}

		if (type == InteractionEvent.Update)
		{
			gearSliderAnim.current = gearSlider.current;

			// The committed hotspot is set once the slider has snapped onto the mark.
			if (!gearSliderSolved && !gearSlider.focused && gearSlider.commitedHotspot == gearSliderSteps)
			{
				gearSliderSolved = true;
				gearSlider.usable = false;
				gearSliderAnim.usable = true;
			}
		}
	}

	private static void processBoard1(InteractionEvent type)
	{
		if (!p1Solved && (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd))
		{
			dragBoard(p1,type);
		}
		if (type == InteractionEvent.Update && settleBoard(p1) && !p1Solved && p1.slots[p1.point[0]] == p1ExitSlot)
		{
			p1Solved = true;
			solveBoard(p1,itemToken1);
		}
	}

	private static void processBoard2(InteractionEvent type)
	{
		if (!p2Solved && (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd))
		{
			dragBoard(p2,type);
		}
		if (type == InteractionEvent.Update && settleBoard(p2) && !p2Solved && p2.slots[p2.point[0]] == p2ExitSlot)
		{
			p2Solved = true;
			solveBoard(p2,itemToken2);
		}
	}

	private static void processBoard3(InteractionEvent type)
	{
		if (!p3Solved && (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd))
		{
			dragBoard(p3,type);
		}
		if (type == InteractionEvent.Update && settleBoard(p3) && !p3Solved && p3.slots[p3.point[0]] == p3ExitSlot)
		{
			p3Solved = true;
			solveBoard(p3,itemToken3);
		}
	}

	/// <summary>
	/// A solved board lifts Token0, which is then taken as the board's token item.
	/// </summary>
	private static void solveBoard(TokenBoard b, Element item)
	{
		LevelBase.playAnimation(b.board, 0, 1f, 0f, 0f, null, 1, true, true);
		for (int i = 1; i < b.tokens.Length; i++)
		{
			b.tokens[i].usable = false;
		}
		b.tokens[0].take = item;
	}

	// logic for the gate board: with the middle column cleared the keyhole opens
	private static void processGateBoard(InteractionEvent type)
	{
		if (!p0Solved && (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd))
		{
			dragBoard(p0,type);
		}
		if (type == InteractionEvent.Update && settleBoard(p0) && !p0Solved)
		{
			bool cleared = true;
			for (int i = 0; i < p0.tokens.Length; i++)
			{
				if (System.Array.IndexOf(p0GateSlots, p0.slots[p0.point[i]]) != -1)
				{
					cleared = false;
				}
			}
			if (cleared)
			{
				p0Solved = true;
				foreach (Element el in p0TokenList)
				{
					el.usable = false;
				}
				keyPlace.usable = true;
				LevelBase.changeCameraForZoomArea(gateZoom,camKey);
				Game.switchZoomCamera(camKey);
			}
		}
	}

	// logic for the tri board: each token item goes on its place and is pushed in to open its gate
	private static void processTriBoard(InteractionEvent type)
	{
		if (type == InteractionEvent.Up)
		{
			// place i takes token item i only
			for (int i = 0; i < triTokenPlaceList.Length; i++)
			{
				if (!triPlaced[i] && triTokenPlaceList[i].hit && LevelBase.selectedItem == itemTokenList[i])
				{
					triPlaced[i] = true;
					triTokenPlaceList[i].usable = false;
					LevelBase.setVisible(triTokenList[i],true,true);
					LevelBase.removeSelectedItem();
				}
			}
		}

		if (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd)
		{
			for (int i = 0; i < triTokenList.Length; i++)
			{
				if (triPlaced[i] && !triPushed[i] && triTokenList[i].focused)
				{
					if (LevelBase.dragSnapToEnd(type,triTokenList[i],-LevelBase.changeRelative.y*6,0.8f,false,true))
					{
						triPushed[i] = true;
						LevelBase.playAnimation(gateTriList[i], 0, 1f, 0f, 0f, null, 1, true, true);
					}
				}
			}
		}

		if (type == InteractionEvent.Update && !triSolved)
		{
			bool open = true;
			foreach (Element el in gateTriList)
			{
				if (el.animationState != AnimationState.Finished)
				{
					open = false;
				}
			}
			if (open)
			{
				triSolved = true;
				openerPickup.usable = true;
				openerTake.usable = true;
			}
		}
	}

	/// <summary>
	/// The hourglass: the placed gear links the buttons to it. Up turns it over, and the sand runs
	/// down grain by grain off the key; Down turns it back. With the sand run down the opener fits
	/// the lid, which turned open frees the key. While the opener sits in the lid the hourglass
	/// no longer turns.
	/// </summary>
	private static void processHourglass(InteractionEvent type)
	{
		if (type == InteractionEvent.Up)
		{
			if (!gearInPlace && gearPlace.hit && LevelBase.selectedItem == itemGear)
			{
				gearInPlace = true;
				gearPlace.usable = false;
				LevelBase.setVisible(gearPlaced,true,true);
				LevelBase.removeSelectedItem();
				buttonUpPress.usable = true;
				buttonDownPress.usable = true;
			}

			if (gearInPlace && buttonUpPress.focused)
			{
				LevelBase.playAnimation(buttonUp, 0, 1f, 0f, 0f, null, 1, true);
				if (!hourglassFlipped && !openerInPlace && !LevelBase.isPlaying(hourglass))
				{
					hourglassFlipped = true;
					LevelBase.playAnimation(hourglass, 0, 1f);
					// Each grain waits for the one before it, the first for the hourglass.
					for (int i = 0; i < sandList.Length; i++)
					{
						LevelBase.stopAnimation(sandList[i]);
						LevelBase.playAnimation(sandList[i], 0, 1f, 0f, 0f, i == 0 ? hourglass : sandList[i - 1]);
					}
				}
			}

			if (gearInPlace && buttonDownPress.focused)
			{
				LevelBase.playAnimation(buttonDown, 0, 1f, 0f, 0f, null, 1, true);
				if (hourglassFlipped && !openerInPlace && !LevelBase.isPlaying(hourglass))
				{
					hourglassFlipped = false;
					sandDrained = false;
					openerPlace.usable = false;
					LevelBase.playAnimation(hourglass, 0, -1f);
					foreach (Element el in sandList)
					{
						LevelBase.stopAnimation(el);
						LevelBase.playAnimation(el, 0, -1f, 0f, 0f, hourglass);
					}
				}
			}

			if (sandDrained && !openerInPlace && openerPlace.hit && LevelBase.selectedItem == itemOpener)
			{
				openerInPlace = true;
				LevelBase.setVisible(openerPlaced,true,true);
				LevelBase.removeSelectedItem();
				lidOpener.usable = true;
			}
		}

		if (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd)
		{
			if (openerInPlace && lidOpener.focused && lidOpener.usable)
			{
				LevelBase.dragRelative(lidOpener,-LevelBase.changeRelative.x*5f,type,0f,1f);
				if (lidOpener.commited > 0.8f)
				{
					LevelBase.playAnimation(lidOpener, 0, 1f, 0f, 0f, null, 1, false);
					lidOpener.usable = false;
					openerPlace.usable = false;
				}
			}
		}

		if (type == InteractionEvent.Animation)
		{
			// the pressed buttons come back up
			if ((LevelBase.animationEnded == buttonUp || LevelBase.animationEnded == buttonDown) && LevelBase.animationEnded.animationSpeed > 0)
			{
				LevelBase.playAnimation(LevelBase.animationEnded, 0, -1f);
			}

			if (LevelBase.animationEnded == sandList[sandList.Length - 1] && sandList[sandList.Length - 1].animationSpeed > 0 && hourglassFlipped)
			{
				sandDrained = true;
				openerPlace.usable = true;
			}

			if (LevelBase.animationEnded == lidOpener && openerInPlace && !lidOpened)
			{
				lidOpened = true;
				keyPickup.usable = true;
				keyTake.usable = true;
			}
		}

		if (type == InteractionEvent.Update)
		{
			// the gears turn with the hourglass
			foreach (Element el in gearList)
			{
				el.current = hourglass.current;
			}
			gearPlaced.current = hourglass.current;
		}
	}

	// logic for the spheres: both pulled down, their rotators turn and free the third gem
	private static void processSpheres(InteractionEvent type)
	{
		if (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd)
		{
			if (sphere1.focused)
			{
				if (LevelBase.dragSnapToEnd(type,sphere1,-LevelBase.changeRelative.y*5,0.8f,false,true))
				{
					sphere1Grab.usable = false;
					LevelBase.playAnimation(sphere1Rotator, 0, 1f);
				}
			}
			if (sphere2.focused)
			{
				if (LevelBase.dragSnapToEnd(type,sphere2,-LevelBase.changeRelative.y*5,0.8f,false,true))
				{
					sphere2Grab.usable = false;
					LevelBase.playAnimation(sphere2Rotator, 0, 1f);
				}
			}
		}

		if (type == InteractionEvent.Update && !gem3Freed)
		{
			if (sphere1Rotator.animationState == AnimationState.Finished && sphere2Rotator.animationState == AnimationState.Finished)
			{
				gem3Freed = true;
				gem3.usable = true;
				gem1Zoom3.usable = true;
			}
		}
	}

	/// <summary>
	/// Makes a board: builds its line tables from the slots and walls and puts token i on slot
	/// startSlots[i]. Update eases the tokens there.
	/// </summary>
	private static TokenBoard makeBoard(Element board, Element[] grid, Element[] tokens, int[] slots, int[][] walls, int[] startSlots)
	{
		TokenBoard b = new TokenBoard();
		b.board = board;
		b.grid = grid;
		b.tokens = tokens;
		b.slots = slots;

		List<int[]> lines = new List<int[]>();
		for (int p = 0; p < slots.Length; p++)
		{
			for (int q = p + 1; q < slots.Length; q++)
			{
				int columns = Mathf.Abs((slots[p] - 1) % 5 - (slots[q] - 1) % 5);
				int rows = Mathf.Abs((slots[p] - 1) / 5 - (slots[q] - 1) / 5);
				if (columns + rows != 1)
				{
					continue;
				}
				bool cut = false;
				foreach (int[] wall in walls)
				{
					if ((wall[0] == slots[p] && wall[1] == slots[q]) || (wall[0] == slots[q] && wall[1] == slots[p]))
					{
						cut = true;
					}
				}
				if (!cut)
				{
					lines.Add(new int[]{p,q});
				}
			}
		}
		b.linePoints = lines.ToArray();
		b.pointLines = new int[slots.Length][];
		for (int p = 0; p < slots.Length; p++)
		{
			List<int> atPoint = new List<int>();
			for (int l = 0; l < b.linePoints.Length; l++)
			{
				if (b.linePoints[l][0] == p || b.linePoints[l][1] == p)
				{
					atPoint.Add(l);
				}
			}
			b.pointLines[p] = atPoint.ToArray();
		}

		b.point = new int[tokens.Length];
		b.line = new int[tokens.Length];
		b.closest = new int[tokens.Length];
		for (int i = 0; i < tokens.Length; i++)
		{
			b.point[i] = b.closest[i] = System.Array.IndexOf(slots, startSlots[i]);
			b.line[i] = -1;
		}
		return b;
	}

	private static int[] slotRange(int first, int last)
	{
		int[] slots = new int[last - first + 1];
		for (int i = 0; i < slots.Length; i++)
		{
			slots[i] = first + i;
		}
		return slots;
	}

	/// <summary>
	/// Drags the focused token of the board. A token cannot enter a point another token holds
	/// or is heading for. On release it rests on its closest point, and settleBoard eases it there.
	/// </summary>
	private static void dragBoard(TokenBoard b, InteractionEvent type)
	{
		// Vertical drag is divided by the aspect ratio so that both axes feel alike. In AR,
		// movement is further scaled by twice the camera distance.
		float screenRatio = (float)Screen.width / (float)Screen.height;
		Vector3 localMovement =
			sliderPuzzleSlideSpeed * ( b.board.gameObject.transform.forward * LevelBase.changeRelative.y / screenRatio
				+ b.board.gameObject.transform.up * LevelBase.changeRelative.x );

		if (PlayerSave.current.gameMode == GameMode.AR)
		{
			localMovement *= ((b.board.gameObject.transform.position - Camera.main.transform.position).magnitude * 2);
		}

		for (int i = 0; i < b.tokens.Length; i++)
		{
			if (!b.tokens[i].focused || !b.tokens[i].usable)
			{
				continue;
			}
			int[] layout = new int[b.tokens.Length - 1];
			for (int j = 0, k = 0; j < b.tokens.Length; j++)
			{
				if (j != i)
				{
					layout[k++] = b.closest[j];
				}
			}

			b.closest[i] = Level19.dragAlongFork(b.grid, b.tokens[i], b.pointLines, b.linePoints, layout, localMovement, ref b.point[i], ref b.line[i], 0.001f, sliderPuzzleSnapSpeed);

			if (type == InteractionEvent.DragEnd)
			{
				b.point[i] = b.closest[i];
				b.line[i] = -1;
			}

			Game.syncToDraggedSoundElements(b.tokens[i],b.tokens[i].gameObject.transform.position);
		}
	}

	/// <summary>
	/// Eases the tokens not held to their points. True when every token stands on its point.
	/// </summary>
	private static bool settleBoard(TokenBoard b)
	{
		bool settled = true;
		for (int i = 0; i < b.tokens.Length; i++)
		{
			// a held token between two points is not settled
			if (b.point[i] == -1)
			{
				settled = false;
				continue;
			}
			Vector3 target = b.grid[b.point[i]].gameObject.transform.position;
			if (!b.tokens[i].focused)
			{
				b.tokens[i].gameObject.transform.position = Vector3.MoveTowards(b.tokens[i].gameObject.transform.position,target,Time.deltaTime*sliderPuzzleSnapSpeed);
			}
			if (b.tokens[i].gameObject.transform.position != target)
			{
				settled = false;
			}
		}
		return settled;
	}


	/// <summary>
	/// Sets the hint index from the first unfinished step in a fixed order: the gear slider, boards
	/// 1 to 3, the tri board, the hourglass lid, then the gate board.
	/// </summary>
	private static void setCurrentPuzzle()
	{
		if(!gearSliderSolved)
		{
			Game.currentPuzzle = 0;
		}
		else if(!p1Solved)
		{
			Game.currentPuzzle = 1;
		}
		else if(!p2Solved)
		{
			Game.currentPuzzle = 2;
		}
		else if(!p3Solved)
		{
			Game.currentPuzzle = 3;
		}
		else if(!triSolved)
		{
			Game.currentPuzzle = 4;
		}
		else if(!lidOpened)
		{
			Game.currentPuzzle = 5;
		}
		else if(!p0Solved)
		{
			Game.currentPuzzle = 6;
		}
		else
		{
			Game.currentPuzzle = 7;
		}
	}
}
