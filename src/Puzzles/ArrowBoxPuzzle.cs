/*
 * Runs a wrap-around grid of arrow elements that slide past a fixed window element. The arrow at
 * (currentY, currentX) sits in the window and its neighbours are laid out one spacing away. The
 * move methods change the selected cell only when that arrow has settled within 0.002 units of the
 * window. process then eases every arrow toward its new target on Update events.
 */
using UnityEngine;

namespace Puzzles {
    public class ArrowBoxPuzzle {
        public int currentX;
        public int currentY;

        private bool solved;
        private bool enabled;

        private Element window;
        private Element[,] arrows;

        private Vector3[,] arrowVelocities;
        private float arrowSpacing;
        private float smoothTime;

        private int width;
        private int height;

        public ArrowBoxPuzzle(Element window, Element[,] arrows, float arrowSpacing, int startX, int startY, float smoothTime) {
            // AR mode uses a quarter of the given spacing.
            float arMulti = PlayerSave.current.gameMode == GameMode.AR ? 0.25f : 1f;
            arrowSpacing *= arMulti;
            this.window = window;
            this.arrows = arrows;
            this.arrowSpacing = arrowSpacing;
            this.smoothTime = smoothTime;
            this.currentX = startX;
            this.currentY = startY;

            // The arrays are indexed [row, column], so dimension 1 is the width and dimension 0
            // the height.
            width = arrows.GetLength(1);
            height = arrows.GetLength(0);

            arrowVelocities = new Vector3[height, width];
        }

        public void moveRight() {
            if (Vector3.Distance(arrows[currentY, currentX].gameObject.transform.position, window.gameObject.transform.position) < 0.002f) {
                // Mathf.Repeat wraps the index. With width 4, moving right from column 3 gives 0,
                // and moveLeft from 0 gives 3.
                currentX = Mathf.RoundToInt(Mathf.Repeat(currentX + 1, width));
            }
        }

        public void moveLeft() {
            if (Vector3.Distance(arrows[currentY, currentX].gameObject.transform.position, window.gameObject.transform.position) < 0.002f) {
                currentX = Mathf.RoundToInt(Mathf.Repeat(currentX - 1, width));
            }
        }

        public void moveUp() {
            if (Vector3.Distance(arrows[currentY, currentX].gameObject.transform.position, window.gameObject.transform.position) < 0.002f) {
                // Moving up decreases the row index.
                currentY = Mathf.RoundToInt(Mathf.Repeat(currentY - 1, height));
            }
        }

        public void moveDown() {
            if (Vector3.Distance(arrows[currentY, currentX].gameObject.transform.position, window.gameObject.transform.position) < 0.002f) {
                currentY = Mathf.RoundToInt(Mathf.Repeat(currentY + 1, height));
            }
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
                for (int x = 0; x < width; x++) {
                    for (int y = 0; y < height; y++) {
                        int deltaX = x - currentX;
                        int deltaY = y - currentY;
                        // Turns the raw offset into the shortest wrapped offset. With width 5,
                        // currentX 0 and x = 4: Repeat(6.5, 5) − 2.5 = −1, so column 4 sits one
                        // slot to the opposite side from column 1.
                        deltaX = Mathf.RoundToInt(Mathf.Repeat(deltaX + width / 2f, width) - width / 2f);
                        deltaY = Mathf.RoundToInt(Mathf.Repeat(deltaY + height / 2f, height) - height / 2f);
                        // Clamping stacks every farther arrow on the ±1 slot, so only the selected
                        // arrow and its direct neighbours get distinct positions.
                        deltaX = Mathf.Clamp(deltaX, -1, 1);
                        deltaY = Mathf.Clamp(deltaY, -1, 1);
                        // Column offsets run along the window's up axis, with positive deltaX
                        // going down. Row offsets run along its negative forward axis.
                        Vector3 target = window.gameObject.transform.position - window.gameObject.transform.up * deltaX * arrowSpacing + -window.gameObject.transform.forward * deltaY * arrowSpacing;
                        // An arrow more than 1.1 spacings from its target jumps there instead of
                        // sliding. This happens when wrapping moves it to the far side.
                        if (Vector3.Distance(arrows[y, x].gameObject.transform.position, target) > 1.1f * arrowSpacing) {
                            arrows[y, x].gameObject.transform.position = target;
                        } else {
                            arrows[y, x].gameObject.transform.position = Vector3.SmoothDamp(arrows[y, x].gameObject.transform.position, target, ref arrowVelocities[y, x], smoothTime);
                        }
                    }
                }
            }
        }
    }

}
