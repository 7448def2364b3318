/*
 * Moves squares around a ring of places one step per rotator turn, with button-operated blockers
 * that stop squares at chosen ring edges. squarePositions maps each square to its place index.
 * spinSquares updates that map, and process moves the objects toward their places. The rotator is
 * read every call, but its turn counts only when all squares are settled. The puzzle is solved
 * once all squares are settled and every solution index holds some square.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Puzzles {
    public class SquareRotatorPuzzle {
        private bool solved;
        private bool enabled;

        private float currentDelta;

        private Element rotator;
        private Element[] places;
        private Element[] squares;
        private Element[] buttons;
        private Element[] blockers;
        /// <summary>
        /// Blockers whose button slot is null. They toggle together whenever any real button
        /// finishes its press.
        /// </summary>
        private List<Element> autoBlockers;

        /// <summary>
        /// blockIndexes[j] names the ring edge that blockers[j] guards, between place
        /// blockIndexes[j] and the next place.
        /// </summary>
        private int[] blockIndexes;
        private int[] squarePositions;
        private int[] solution;

        private float moveSpeed;

        private bool[] movedThisSpin;
        private bool[] movedThisSpinIteration;

        public SquareRotatorPuzzle(Element rotator, Element[] places, Element[] squares, Element[] buttons, Element[] blockers, int[] blockIndexes, int[] startingPositions, int[] solution, float moveSpeed) {
            float arMulti = PlayerSave.current.gameMode == GameMode.AR ? 0.25f : 1f;
            moveSpeed *= arMulti;
            this.places = places;
            this.squares = squares;
            this.rotator = rotator;
            // The caller's array is kept and changed in place as the squares move.
            this.squarePositions = startingPositions;
            this.solution = solution;
            this.moveSpeed = moveSpeed;

            this.blockIndexes = blockIndexes;

            this.buttons = buttons;
            this.blockers = blockers;

            // buttons and blockers are paired by index, so blockers needs at least as many entries
            // as buttons.
            autoBlockers = new List<Element>(blockers.Length);
            for (int i = 0; i < buttons.Length; i++) {
                if (buttons[i] == null) {
                    autoBlockers.Add(blockers[i]);
                }
            }

            movedThisSpin = new bool[squares.Length];
            movedThisSpinIteration = new bool[squares.Length];

            LevelBase.setHotspots(rotator, 6, true);
            
            solved = false;
            enabled = false;
        }

        public bool isSolved() {
            return solved;
        }

        public void enable() {
            enabled = true;
        }

        public void process() {
            if (!enabled || solved) {
                return;
            }
            float rotBefore = rotator.current;
            LevelBase.rotateAbove(rotator, -1);
            float rotDelta = rotator.current - rotBefore;
            // Wrap correction for a value wrapping at 1: going from 0.98 to 0.02 gives −0.96,
            // corrected to +0.04.
            if (rotDelta > 0.5f) {
                rotDelta--;
            } else if (rotDelta < -0.5f) {
                rotDelta++;
            }
            // While any square is still moving, the rotation delta is discarded and the squares
            // move instead.
            if (areAllSquaresOnTarget()) {
                currentDelta += rotDelta;
                // Crossing 0.1 triggers one spin of one step. Positive accumulated rotation moves
                // squares toward higher indexes.
                if (Mathf.Abs(currentDelta) > 0.1f) {
                    spinSquares(Mathf.RoundToInt(Mathf.Sign(currentDelta)));
                    currentDelta = 0;
                }
            } else {
                for (int i = 0; i < squarePositions.Length; i++) {
                    squares[i].gameObject.transform.position = Vector3.MoveTowards(squares[i].gameObject.transform.position, places[squarePositions[i]].gameObject.transform.position, Time.deltaTime * moveSpeed);
                }
            }
            for (int i = 0; i < buttons.Length; i++) {
                if (buttons[i] != null) {
                    // A press plays the button forward. Once it has ended at its end point, it is
                    // played back to 0, and its blocker and all auto blockers are played toward
                    // hotspot 1 − h, which swaps 0 and 1.
                    if (LevelBase.pressed(buttons[i])) {
                        LevelBase.play(buttons[i], 1, -1, 0, -1);
                    }
                    if (LevelBase.hasEnded(buttons[i]) && LevelBase.isAtEnd(buttons[i])) {
                        LevelBase.play(buttons[i], 1, -1, 0, 0);
                        LevelBase.play(blockers[i], 1, -1, 0, LevelBase.getHotspot(blockers[i]) * -1 + 1);
                        foreach(Element element in autoBlockers) {
                            LevelBase.play(element, 1, -1, 0, LevelBase.getHotspot(element) * -1 + 1);
                        }
                    }
                }
            }
            // Checked on every enabled call. Once it is true, process returns early from then on.
            solved = checkSolution();

        }
        /// <summary>
        /// Repeats passes until one moves no square, so a square stuck behind one that moves later
        /// in the same pass still advances. movedThisSpin limits each square to one step. With
        /// squares at 2 and 3 and direction 1, pass one blocks 2 because 3 is taken and moves 3 to
        /// 4. Pass two moves 2 to 3, and pass three moves nothing and stops.
        /// </summary>
        private void spinSquares(int direction) {
            for (int i = 0; i < movedThisSpin.Length; i++) {
                movedThisSpin[i] = false;
            }
            bool iterationDone = false;
            while (true) {
                for (int i = 0; i < movedThisSpinIteration.Length; i++) {
                    movedThisSpinIteration[i] = false;
                }
                for (int i = 0; i < squares.Length; i++) {
                    if (movedThisSpin[i]) {
                        continue;
                    }
                    bool hasBlock = false;
                    for (int j = 0; j < blockIndexes.Length; j++) {
                        // Only a blocker away from its start counts. Going up it stops a square at
                        // blockIndexes[j], and going down one at blockIndexes[j] + 1, so nothing
                        // crosses that edge.
                        if (!LevelBase.isAtStart(blockers[j])) {
                            if (squarePositions[i] == blockIndexes[j] && direction == 1 ||
                                squarePositions[i] == blockIndexes[j] + 1 && direction == -1) {
                                hasBlock = true;
                            }
                        }
                    }
                    // Adding places.Length keeps the modulo non-negative when stepping from 0 with
                    // direction −1.
                    int newPosition = (squarePositions[i] + direction + places.Length) % places.Length;
                    for (int j = 0; j < squarePositions.Length; j++) {
                        if (newPosition == squarePositions[j]) {
                            hasBlock = true;
                        }
                    }
                    if (!hasBlock) {
                        squarePositions[i] = newPosition;
                        movedThisSpin[i] = true;
                        movedThisSpinIteration[i] = true;
                    }
                }
                iterationDone = false;
                for (int i = 0; i < movedThisSpinIteration.Length; i++) {
                    if(movedThisSpinIteration[i]) {
                        iterationDone = true;
                        break;
                    }
                }
                if(!iterationDone) {
                    break;
                }
            }
        }

        private bool areAllSquaresOnTarget() {
            for (int i = 0; i < squares.Length; i++) {
                // Unity's Vector3 == compares within a tiny tolerance, and MoveTowards lands
                // exactly on the target, so settled squares pass.
                if (squares[i].gameObject.transform.position != places[squarePositions[i]].gameObject.transform.position) {
                    return false;
                }
            }
            return true;
        }

        private bool checkSolution() {
            if (!areAllSquaresOnTarget()) {
                return false;
            }
            bool result = true;
            // The order does not matter: each solution index just needs some square on it,
            // whichever square that is.
            for (int i = 0; i < solution.Length; i++) {
                bool found = false;
                for (int j = 0; j < squarePositions.Length; j++) {
                    if (squarePositions[j] == solution[i]) {
                        found = true;
                    }
                }
                if (!found) {
                    result = false;
                    break;
                }
            }
            return result;
        }
    }

}
