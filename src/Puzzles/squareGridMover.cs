/*
 * Moves a mover element around a grid of places with four direction buttons and toggles the
 * element of each cell the mover leaves. A move is accepted only while all four buttons are at
 * their start. It is clamped to the grid edges and undone if the target cell is a wall, and the
 * mover then slides toward its cell on Update events. The puzzle is solved when the mover has
 * arrived and every non-wall cell other than the mover's own has its element at the end. Each wall
 * place then plays with an argument that grows with its distance from the mover.
 */
using UnityEngine;

namespace Puzzles {
    public class squareGridMover {
        private Element mover;
        private Element[,] places;
        private Element[,] elements;
        private bool[,] walls;
        private Element buttonUp;
        private Element buttonDown;
        private Element buttonLeft;
        private Element buttonRight;
        private Element[] buttons;

        private int moverX;
        private int moverY;

        private float moveSpeed;
        private float buttonSpeedMulti;

        private int width;
        private int height;

        private bool solved;
        private bool enabled;

        public squareGridMover(Element mover, Element[,] places, Element[,] elements, bool[,] walls, Element buttonUp, Element buttonDown, Element buttonLeft, Element buttonRight, int startX, int startY, float moveSpeed, float buttonSpeedMulti) {
            float arMulti = PlayerSave.current.gameMode == GameMode.AR ? 0.25f : 1f;
            moveSpeed *= arMulti;
            this.mover = mover;
            this.places = places;
            this.elements = elements;
            this.walls = walls;
            this.buttonUp = buttonUp;
            this.buttonDown = buttonDown;
            this.buttonLeft = buttonLeft;
            this.buttonRight = buttonRight;
            this.buttons = new Element[] { buttonUp, buttonDown, buttonLeft, buttonRight };
            this.moverX = startX;
            this.moverY = startY;
            this.moveSpeed = moveSpeed;
            this.buttonSpeedMulti = buttonSpeedMulti;
            // Grids are indexed [row, column]; places, elements and walls must share these
            // dimensions.
            this.width = places.GetLength(1);
            this.height = places.GetLength(0);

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
            if (LevelBase.currentEventType == InteractionEvent.Update) {
                mover.gameObject.transform.position = Vector3.MoveTowards(mover.gameObject.transform.position, places[moverY, moverX].gameObject.transform.position, Time.deltaTime * moveSpeed);
            }
            int previousX = moverX;
            int previousY = moverY;
            // Requiring every button to be at its start blocks new moves while a press animation
            // is still running.
            if (LevelBase.isAtStart(buttonUp) && LevelBase.isAtStart(buttonDown) &&
                LevelBase.isAtStart(buttonLeft) && LevelBase.isAtStart(buttonRight)) {
                // Several buttons pressed in the same call all apply in turn. For example, up and
                // right together move diagonally before the wall check.
                if (LevelBase.pressed(buttonUp)) {
                    LevelBase.play(buttonUp, buttonSpeedMulti);
                    moverY = Mathf.Clamp(moverY - 1, 0, height - 1);
                }
                if (LevelBase.pressed(buttonDown)) {
                    LevelBase.play(buttonDown, buttonSpeedMulti);
                    moverY = Mathf.Clamp(moverY + 1, 0, height - 1);
                }
                if (LevelBase.pressed(buttonLeft)) {
                    LevelBase.play(buttonLeft, buttonSpeedMulti);
                    moverX = Mathf.Clamp(moverX - 1, 0, width - 1);
                }
                if (LevelBase.pressed(buttonRight)) {
                    LevelBase.play(buttonRight, buttonSpeedMulti);
                    moverX = Mathf.Clamp(moverX + 1, 0, width - 1);
                }
            }

            if (previousX != moverX || previousY != moverY) {
                // Only the final cell is checked for a wall. Clamping at an edge leaves the
                // position unchanged, so nothing toggles there.
                if (walls[moverY, moverX]) {
                    moverX = previousX;
                    moverY = previousY;
                } else {
                    // Toggles the cell being left: an element at its start plays forward, and any
                    // other is played back to 0, both with the same 0.15 argument.
                    if (LevelBase.isAtStart(elements[previousY, previousX])) {
                        LevelBase.play(elements[previousY, previousX], 1, -1, 0.15f, -1);
                    } else {
                        LevelBase.play(elements[previousY, previousX], 1, -1, 0.15f, 0);
                    }
                }
            }
            foreach(Element btn in buttons) {
                // Buttons that ended at their end point are played back to 0, which returns them
                // to start and allows the next move.
                if (LevelBase.hasEnded(btn) && LevelBase.isAtEnd(btn)) {
                    LevelBase.play(btn, buttonSpeedMulti, -1, 0, 0);
                }
                
            }
            // Checked on every call, not only on Update events, so solving follows the mover's
            // arrival.
            if(mover.gameObject.transform.position == places[moverY, moverX].gameObject.transform.position) {
                solved = true;
                for(int x = 0; x < width; x++) {
                    for(int y = 0; y < height; y++) {
                        // The mover's own cell is exempt, because its element changes only when
                        // the mover leaves it. break leaves only the inner loop, but solved stays
                        // false.
                        if(!walls[y,x] && !LevelBase.isAtEnd(elements[y, x])) {
                            if(x!=moverX || y != moverY) {
                                solved = false;
                                break;
                            }
                        }
                    }
                }
                if (solved) {
                    for (int x = 0; x < width; x++) {
                        for (int y = 0; y < height; y++) {
                            if (walls[y, x]) {
                                int at = Mathf.Abs(moverX - x);
                                int ay = Mathf.Abs(moverY - y);
                                // Grid distance divided by 5. A wall 3 columns and 4 rows away
                                // gets 5 / 5 = 1.
                                float distance = Mathf.Sqrt(Mathf.Abs(at*at + ay*ay)) / 5;
                                LevelBase.play(places[y, x], 1, -1, distance);
                            }
                        }
                    }
                }
            }
        }
    }
}
