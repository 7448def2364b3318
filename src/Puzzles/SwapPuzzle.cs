using System.Collections.Generic;
using UnityEngine;

namespace Puzzles {
    /// <summary>
    /// Pieces standing on places swap two at a time: a tap lifts a piece, a tap on another piece
    /// (or a drag from one piece released over another) swaps them, a second tap on the lifted
    /// piece puts it down. The lifted piece crosses over the other one raised along liftAxis (in
    /// the piece's parent space). Solved when the arrangement matches one of the solutions, each
    /// listing the place of every piece.
    /// </summary>
    public class SwapPuzzle {
        private bool solved;
        private bool enabled;

        private List<Element> pieces;
        private List<Element> places;
        private List<int> positions;
        private List<List<int>> solutions;

        private float selectHeight;
        private float swapHeight;
        private float smoothTime;
        private float placedDistance;
        private Vector3 liftAxis;

        private int selected = -1;
        private int swapping = -1;
        private bool landing;
        private Vector3[] velocities;

        /// <summary>
        /// startingPositions gives the place of each piece. selectHeight and swapHeight are how far
        /// a lifted and a crossing piece rise, smoothTime the damping time of every move. The last
        /// flag is true in Level23 only; no use of it is known and it changes nothing.
        /// </summary>
        public SwapPuzzle(List<Element> pieces, List<Element> places, List<int> startingPositions, List<List<int>> solutions, float selectHeight, float swapHeight, float smoothTime, Vector3 liftAxis, bool flag = false) {
            float arMulti = PlayerSave.current.gameMode == GameMode.AR ? 0.25f : 1f;
            this.pieces = pieces;
            this.places = places;
            this.positions = new List<int>(startingPositions);
            this.solutions = solutions;
            this.selectHeight = selectHeight * arMulti;
            this.swapHeight = swapHeight * arMulti;
            this.smoothTime = smoothTime;
            this.placedDistance = 0.0005f * arMulti;
            this.liftAxis = liftAxis;

            velocities = new Vector3[pieces.Count];

            solved = false;
            enabled = false;
        }

        public bool isSolved() {
            return solved;
        }

        public void enable() {
            enabled = true;
        }

        /// <summary>
        /// Takes taps on Up and moves the pieces on Update. Returns true on the call that solves it.
        /// </summary>
        public bool process() {
            if (!enabled || solved) {
                return false;
            }
            if (LevelBase.currentEventType == InteractionEvent.Up && swapping == -1) {
                int pressed = -1;
                int released = -1;
                for (int i = 0; i < pieces.Count; i++) {
                    if (pieces[i].focused) {
                        pressed = i;
                    }
                }
                for (int i = 0; i < pieces.Count; i++) {
                    if (pieces[i].hit && i != pressed) {
                        released = i;
                    }
                }
                if (pressed != -1 && released != -1) {
                    startSwap(pressed, released);
                } else if (pressed != -1) {
                    if (selected == -1) {
                        selected = pressed;
                    } else if (selected == pressed) {
                        selected = -1;
                    } else {
                        startSwap(selected, pressed);
                    }
                }
            }
            if (LevelBase.currentEventType == InteractionEvent.Update) {
                bool allPlaced = true;
                for (int i = 0; i < pieces.Count; i++) {
                    Transform piece = pieces[i].gameObject.transform;
                    Vector3 place = places[positions[i]].gameObject.transform.position;
                    float lift = 0f;
                    if (i == selected) {
                        lift = selectHeight;
                    } else if (i == swapping && !landing) {
                        lift = swapHeight;
                    }
                    Vector3 target = place + liftDirection(piece) * lift;
                    piece.position = Vector3.SmoothDamp(piece.position, target, ref velocities[i], smoothTime);
                    if (i == swapping && !landing && Vector3.Distance(piece.position, target) < 0.1f * swapHeight) {
                        landing = true;
                    }
                    allPlaced &= Vector3.Distance(piece.position, place) < placedDistance;
                }
                if (swapping != -1 && landing && allPlaced) {
                    swapping = -1;
                    landing = false;
                }
                if (swapping == -1 && selected == -1 && allPlaced) {
                    solved = checkSolution();
                }
            }
            return solved;
        }

        private void startSwap(int first, int second) {
            int place = positions[first];
            positions[first] = positions[second];
            positions[second] = place;
            swapping = first;
            landing = false;
            selected = -1;
        }

        private Vector3 liftDirection(Transform piece) {
            return piece.parent != null ? piece.parent.rotation * liftAxis : liftAxis;
        }

        private bool checkSolution() {
            foreach (List<int> solution in solutions) {
                bool match = true;
                for (int i = 0; i < positions.Count; i++) {
                    if (positions[i] != solution[i]) {
                        match = false;
                        break;
                    }
                }
                if (match) {
                    return true;
                }
            }
            return false;
        }
    }

}
