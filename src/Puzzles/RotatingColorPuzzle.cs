/*
 * Models coloured squares seated on empty slots arranged in rings, with one ring per rotator.
 * Turning a rotator more than a quarter of its range shifts the squares one slot along that ring
 * by swapping which empty each square belongs to. The squares then move toward their new empties
 * on Update events. Rotation is accumulated only while every square is settled, so spins cannot
 * overlap. After a spin, once all squares arrive, each slot's colour is compared with the solution
 * table.
 */
using UnityEngine;

namespace Puzzles {
    public class RotatingColorPuzzle {
        private Element[] rotators;
        /// <summary>
        /// empties[r] is the ordered slot list of ring r. spinSquares and solution[r] use the same
        /// index order.
        /// </summary>
        private Element[][] empties;
        private Element[] squareElements;
        private ColorSquareColor[][] solution;

        private ColorSquare[] colorSquares;

        private float moveSpeed;
        /// <summary>
        /// Pending rotation not yet turned into a spin, shared across all rotators.
        /// </summary>
        private float currentDelta;

        /// <summary>
        /// Set at start and after each spin, so the solution check runs once the squares settle.
        /// </summary>
        private bool solvedDirty;

        private bool solved;
        private bool enabled;

        private class ColorSquare {
            public Element empty;
            public Element square;
            public ColorSquareColor color;

            public ColorSquare(Element square, Element empty, ColorSquareColor color) {
                this.empty = empty;
                this.square = square;
                this.color = color;
            }
        }

        public RotatingColorPuzzle(Element[] rotators, Element[][] empties, Element[] squareElements, ColorSquareColor[] colors, ColorSquareColor[][] solution, float moveSpeed) {
            float arMulti = PlayerSave.current.gameMode == GameMode.AR ? 0.25f : 1f;
            moveSpeed *= arMulti;
            this.rotators = rotators;
            this.moveSpeed = moveSpeed;
            this.empties = empties;
            this.squareElements = squareElements;
            this.solution = solution;
            colorSquares = new ColorSquare[squareElements.Length];
            // Each square is assigned to the closest empty across all rings. getClosestElement
            // receives the best match so far, so the search spans every ring's list, and empties
            // needs an entry for each rotator.
            for (int i = 0; i < squareElements.Length; i++) {
                Element closest = null;
                for (int j = 0; j < rotators.Length; j++) {
                    closest = LevelBase.getClosestElement(squareElements[i], empties[j], closest);
                }
                // colors is indexed like squareElements.
                colorSquares[i] = new ColorSquare(squareElements[i], closest, colors[i]);
            }

            currentDelta = 0;

            solvedDirty = true;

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
            for (int r = 0; r < rotators.Length; r++) {
                Element rotator = rotators[r];
                float rotBefore = rotator.current;
                // rotateAbove updates rotator.current, which is treated as wrapping at 1. For
                // example, going from 0.95 to 0.05 reads as −0.9 and is corrected to +0.1.
                LevelBase.rotateAbove(rotator, -1);
                float rotDelta = rotator.current - rotBefore;
                if (rotDelta > 0.5f) {
                    rotDelta--;
                } else if (rotDelta < -0.5f) {
                    rotDelta++;
                }
                
                if (areAllSquaresOnTarget()) {
                    currentDelta += rotDelta;
                    if (Mathf.Abs(currentDelta) > 0.25f) {
                        // The sign is inverted here: positive accumulated rotation spins the ring
                        // toward lower slot indexes.
                        spinSquares(r, Mathf.RoundToInt(-Mathf.Sign(currentDelta)));
                        currentDelta = 0;
                    }
                }
            }
            
            // Rotation is read on every event, but squares move and the solved check runs only on
            // Update events.
            if (LevelBase.currentEventType == InteractionEvent.Update) {
                for (int i = 0; i < colorSquares.Length; i++) {
                    colorSquares[i].square.gameObject.transform.position = Vector3.MoveTowards(colorSquares[i].square.gameObject.transform.position, colorSquares[i].empty.gameObject.transform.position, Time.deltaTime * moveSpeed);
                }

                if (solvedDirty) {
                    if (areAllSquaresOnTarget()) {
                        updateSolved();
                    }
                }
            }
        }

        private bool areAllSquaresOnTarget() {
            for (int i = 0; i < colorSquares.Length; i++) {
                // A square counts as settled within 0.0001 units of its empty.
                if (Vector3.Distance(colorSquares[i].square.gameObject.transform.position, colorSquares[i].empty.gameObject.transform.position) > 0.0001f) {
                    return false;
                }
            }
            return true;
        }

        private void spinSquares(int i, int direction) {
            // Walks the ring with adjacent swaps, which carries the square at the start slot to
            // the stop slot and shifts the others back by one. With 4 slots and direction 1, the
            // swaps (0,1), (1,2), (2,3) turn A,B,C,D into B,C,D,A.
            int startIndex = direction > 0 ? 0 : empties[i].Length - 1;
            int stopIndex = direction > 0 ? empties[i].Length - 1 : 0;
            for (int j = startIndex; j != stopIndex; j += direction) {
                swapSquares(empties[i][j], empties[i][j + direction]);
            }
            solvedDirty = true;
        }

        /// <summary>
        /// Both empties must hold a square, or a lookup stays null and the swap throws. Only the
        /// assignment changes; process moves the objects afterwards.
        /// </summary>
        private void swapSquares(Element one, Element other) {
            ColorSquare oneSquare = null;
            ColorSquare otherSquare = null;
            for (int i = 0; i < colorSquares.Length; i++) {
                if (colorSquares[i].empty == one) {
                    oneSquare = colorSquares[i];
                }
                if (colorSquares[i].empty == other) {
                    otherSquare = colorSquares[i];
                }
            }
            Element prevEmpty = oneSquare.empty;
            oneSquare.empty = otherSquare.empty;
            otherSquare.empty = prevEmpty;
        }

        private void updateSolved() {
            // Cleared before checking, so a failed check is not repeated until the next spin.
            solvedDirty = false;
            solved = true;
            for (int i = 0; i < empties.Length; i++) {
                for (int j = 0; j < empties[i].Length; j++) {
                    if (getSquareOnEmpty(empties[i][j]).color != solution[i][j]) {
                        solved = false;
                        // break leaves only the inner loop, but once solved is false it stays
                        // false.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when no square is assigned to that empty.
        /// </summary>
        private ColorSquare getSquareOnEmpty(Element empty) {
            foreach (ColorSquare square in colorSquares) {
                if (square.empty == empty) {
                    return square;
                }
            }
            return null;
        }
    }
}
