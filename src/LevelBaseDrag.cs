using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The drag, rotate and puzzle-engine half of LevelBase; LevelBase.cs holds the rest.
/// Event-argument helpers move an element on Drag (and on Update, which some levels drive their
/// drags with), at most once per element and frame, and commit it (commited = current) on
/// DragEnd. State-API helpers read currentEventType and act while the element is focused.
/// Screen points are in the pointer's pixels: the scene camera's projection divided by
/// CustomSizeRenderTarget.screenPercentage, as Game computes them.
/// </summary>
public partial class LevelBase
{
    /// <summary>
    /// Selected follows a tap on one piece; Swapping lasts while two pieces change places.
    /// </summary>
    public enum SwapState { Idle, Selected, Swapping }

    /// <summary>
    /// A swap puzzle made by swapInit. Piece i stands on slot slots[i]; slot j is the pose piece j
    /// had in the scene. Pieces with the same non-zero group number may stand in for each other.
    /// </summary>
    public class Swap
    {
        public SwapState state = SwapState.Idle;
        public Element[] pieces;
        public int[] slots;
        public int[] groups;
        public Vector3[] slotPositions;
        public Quaternion[] slotRotations;
        public int selected = -1;
        public int first = -1;
        public int second = -1;
        public Vector3 firstFrom, secondFrom;
        public Quaternion firstFromRotation, secondFromRotation;
        public float time;
    }

    /// <summary>
    /// A memory puzzle made by memoryInit: the items have to be pressed in the expected order. A
    /// wrong press plays every pressed item back and starts the order again.
    /// </summary>
    public class Memory
    {
        public bool finished;
        public Element[] items;
        public Element[] expectedOrder;
        public int progress;
        public Element wrong;
    }

    /// <summary>
    /// Per-element bookkeeping of a drag. frame is the frame of the last drag step; a press whose
    /// first call comes on the frame after it continues that drag, anything else starts a new
    /// one at pressFrame.
    /// </summary>
    private class DragTrack
    {
        public int frame = -10;
        public Vector2 last;
        public int endFrame = -10;
        public int pressFrame = -10;
        public int grabFrame = -11;
        public Vector3 grabLocal;
        public Vector3 grabOffset;
        public bool returnToStart;
    }

    private static Dictionary<Element, DragTrack> dragTracks = new Dictionary<Element, DragTrack>();

    /// <summary>Samples taken along a clip when dragging along it.</summary>
    private const int clipPathSamples = 24;
    /// <summary>Seconds a swapInit puzzle takes to exchange two pieces.</summary>
    private const float swapDuration = 0.25f;
    /// <summary>Fraction of a turn within which a dial counts as resting on a step.</summary>
    private const float restTolerance = 0.01f;

    #region Event-argument drags

    /// <summary>
    /// Moves current by delta, clamped to min..max.
    /// </summary>
    public static void dragRelative(Element e, float delta, InteractionEvent type, float min = 0f, float max = 1f)
    {
        if (dragEnd(e, type))
            return;
        Vector2 previous;
        if (!dragStep(e, type, out previous))
            return;
        e.current = Mathf.Clamp(e.current + delta, min, max);
        Game.syncToDraggedSoundElements(e, e.current);
    }

    /// <summary>
    /// Turns current by the finger's turn around the element's screen point (speed turns of the
    /// value per counter-clockwise turn of the finger), clamped to min..max within the clip.
    /// Returns the change, or PositiveInfinity once the drag has ended.
    /// </summary>
    public static float dragRotate(Element e, float speed, InteractionEvent type, float min = 0f, float max = float.PositiveInfinity)
    {
        if (dragEnd(e, type) || endedThisFrame(e))
            return float.PositiveInfinity;
        Vector2 previous;
        if (!dragStep(e, type, out previous))
            return 0f;
        float before = e.current;
        e.current = Mathf.Clamp01(Mathf.Clamp(e.current + speed * screenTurn(e, previous, pointerScreen()), min, max));
        Game.syncToDraggedSoundElements(e, e.current);
        return e.current - before;
    }

    /// <summary>
    /// Turns current like dragRotate, at most maxStep per call. With an infinite max the value wraps
    /// around 0..1, otherwise it is clamped to min..max. Returns the turn applied (0 on DragEnd),
    /// or PositiveInfinity when called again after the drag ended in the same frame.
    /// </summary>
    public static float spinRotate(Element e, float speed, InteractionEvent type, float min = 0f, float max = float.PositiveInfinity, float maxStep = float.PositiveInfinity)
    {
        if (dragEnd(e, type))
            return 0f;
        if (endedThisFrame(e))
            return float.PositiveInfinity;
        Vector2 previous;
        if (!dragStep(e, type, out previous))
            return 0f;
        float turn = Mathf.Clamp(speed * screenTurn(e, previous, pointerScreen()), -maxStep, maxStep);
        e.current = float.IsPositiveInfinity(max) ? Mathf.Repeat(e.current + turn, 1f) : Mathf.Clamp(e.current + turn, min, max);
        Game.syncToDraggedSoundElements(e, e.current);
        return turn;
    }

    /// <summary>
    /// Works out the turn spinRotate would make without applying it: before is current, after the
    /// wrapped value the turn leads to. The caller applies the returned move. 0 on DragEnd.
    /// </summary>
    public static float spinRotateAdvance(Element e, float speed, InteractionEvent type, out float before, out float after)
    {
        before = after = e.current;
        if (dragEnd(e, type))
            return 0f;
        Vector2 previous;
        if (!dragStep(e, type, out previous))
            return 0f;
        float move = speed * screenTurn(e, previous, pointerScreen());
        after = Mathf.Repeat(e.current + move, 1f);
        Game.syncToDraggedSoundElements(e, after);
        return move;
    }

    /// <summary>
    /// Turns a circular dial by delta, wrapping around 0..1.
    /// </summary>
    public static void spinRelative(Element e, float delta, InteractionEvent type)
    {
        if (dragEnd(e, type))
            return;
        Vector2 previous;
        if (!dragStep(e, type, out previous))
            return;
        e.current = Mathf.Repeat(e.current + delta, 1f);
        Game.syncToDraggedSoundElements(e, e.current);
    }

    /// <summary>
    /// Drags the element along its own clip (see dragAlongClip). The element lets go when the
    /// finger is farther than keepInFocusDistance (a fraction of the screen height) from the path;
    /// a negative or infinite distance never lets go.
    /// </summary>
    public static void dragElement(Element e, InteractionEvent type, float keepInFocusDistance = 0.1f)
    {
        if (dragEnd(e, type))
            return;
        Vector2 previous;
        if (!dragStep(e, type, out previous))
            return;
        dragAlongClip(e, keepInFocusDistance);
    }

    /// <summary>
    /// Moves current by delta within min..max. Released past threshold it snaps to max at once
    /// and returns true on that call; with lockAtEnd the element is then unusable and no longer
    /// moves. Snapped to the clip's end (max 1), it is left playing there, so that Game raises its
    /// Animation event as for any clip that ends. needsFocus limits the drag to while the element
    /// itself is focused.
    /// </summary>
    public static bool dragSnapToEnd(InteractionEvent type, Element e, float delta, float threshold, bool needsFocus = false, bool lockAtEnd = true, float min = 0f, float max = 1f)
    {
        if (needsFocus && !e.focused)
            return false;
        if (lockAtEnd && e.current >= max && e.commited >= max)
            return false;
        if (dragEnd(e, type)) {
            if (e.current > threshold) {
                e.current = e.commited = max;
                if (lockAtEnd)
                    e.usable = false;
                if (max >= 1f) {
                    e.animationSpeed = 1f;
                    e.animationClipCount = 1;
                    e.animateToHotspot = -1;
                    e.animationState = AnimationState.Playing;
                }
                return true;
            }
            return false;
        }
        Vector2 previous;
        if (dragStep(e, type, out previous)) {
            e.current = Mathf.Clamp(e.current + delta, min, max);
            Game.syncToDraggedSoundElements(e, e.current);
        }
        return false;
    }

    /// <summary>
    /// Moves current by delta within 0..1. Released past threshold the clip plays to its end; with
    /// keepAtEnd it stays there, the element is unusable from then on (until the level makes it
    /// usable again) and the call returns true, otherwise it plays back to the start
    /// once there and the release does not count. Released below threshold it plays back to the
    /// start. No drag while the clip plays.
    /// </summary>
    public static bool dragSnapToStartEnd(InteractionEvent type, Element e, float delta, float threshold, bool needsFocus = true, bool keepAtEnd = false)
    {
        DragTrack track = dragTrack(e);
        if (track.returnToStart && e.animationState != AnimationState.Playing && e.current >= 1f) {
            track.returnToStart = false;
            playAnimation(e, e.animationClip, -1f, 0f, 0f, null, 1, false);
            e.commited = 0f;
        }
        if (e.animationState == AnimationState.Playing)
            return false;
        if (needsFocus && !e.focused)
            return false;
        if (dragEnd(e, type)) {
            if (e.current > threshold) {
                playAnimation(e, e.animationClip, 1f, 0f, 0f, null, 1, false);
                e.commited = 1f;
                track.returnToStart = !keepAtEnd;
                if (keepAtEnd)
                    e.usable = false;
                return keepAtEnd;
            }
            playAnimation(e, e.animationClip, -1f, 0f, 0f, null, 1, false);
            e.commited = 0f;
            return false;
        }
        Vector2 previous;
        if (dragStep(e, type, out previous)) {
            e.current = Mathf.Clamp01(e.current + delta);
            Game.syncToDraggedSoundElements(e, e.current);
        }
        return false;
    }

    /// <summary>
    /// Turns current like dragRotate within 0..1. Released past threshold the clip plays to its
    /// end (raising Animation when it gets there) and the call returns true.
    /// </summary>
    public static bool dragRotateSnapToEnd(InteractionEvent type, Element e, float speed, float threshold, bool needsFocus)
    {
        if (e.animationState == AnimationState.Playing)
            return false;
        if (needsFocus && !e.focused)
            return false;
        if (dragEnd(e, type)) {
            if (e.current > threshold) {
                playAnimation(e, e.animationClip, 1f, 0f, 0f, null, 1, false);
                e.commited = 1f;
                return true;
            }
            return false;
        }
        Vector2 previous;
        if (dragStep(e, type, out previous)) {
            e.current = Mathf.Clamp01(e.current + speed * screenTurn(e, previous, pointerScreen()));
            Game.syncToDraggedSoundElements(e, e.current);
        }
        return false;
    }

    /// <summary>
    /// Moves the element's world position along the chain of points toward the finger, in at
    /// most steps moves of stepSize world units each; the screen-space nearest point decides the
    /// way at every point. index is the point the element stands on or last passed, or with snap
    /// the nearest point. Returns false once the drag has ended or the finger is farther than
    /// maxDistance (a fraction of the screen height) from the element.
    /// </summary>
    public static bool dragAlongPoints(Element e, Element[] points, ref int index, InteractionEvent type, bool snap, float stepSize = 0.01f, float maxDistance = float.PositiveInfinity, int steps = 10)
    {
        if (dragEnd(e, type) || endedThisFrame(e))
            return false;
        Vector2 previous;
        if (!dragStep(e, type, out previous))
            return true;
        int count = points.Length;
        Vector3[] world = new Vector3[count];
        Vector3[] screen = new Vector3[count];
        for (int i = 0; i < count; i++) {
            world[i] = points[i].gameObject.transform.position;
            screen[i] = toScreen(world[i]);
        }
        List<int>[] links = chainLinks(count);
        int a, b;
        float u;
        Vector3 position = e.gameObject.transform.position;
        locate(world, links, position, Mathf.Clamp(index, 0, count - 1), out a, out b, out u);
        DragTrack track = dragTrack(e);
        if (track.grabFrame != track.pressFrame) {
            track.grabFrame = track.pressFrame;
            track.grabOffset = (Vector3)previous - toScreen(position);
        }
        Vector2 pointer = pointerScreen();
        walkGraph(world, screen, links, null, (Vector3)pointer - track.grabOffset, stepSize, steps, ref a, ref b, ref u);
        position = Vector3.Lerp(world[a], world[b], u);
        e.gameObject.transform.position = position;
        index = snap ? (u < 0.5f ? a : b) : Mathf.Min(a, b);
        return (toScreen(position) - (Vector3)pointer).magnitude <= maxDistance * Screen.height;
    }

    /// <summary>
    /// Moves the element's world position along the segment from→to toward the finger, at most
    /// maxStep world units per call. Returns whether it moved (false on DragEnd).
    /// </summary>
    public static bool dragFromTo(Element e, Element from, Element to, InteractionEvent type, float maxStep = float.PositiveInfinity)
    {
        if (dragEnd(e, type))
            return false;
        Vector2 previous;
        if (!dragStep(e, type, out previous))
            return false;
        Vector3 a = from.gameObject.transform.position;
        Vector3 b = to.gameObject.transform.position;
        Vector3 position = e.gameObject.transform.position;
        float length = (b - a).magnitude;
        if (length == 0f)
            return false;
        DragTrack track = dragTrack(e);
        if (track.grabFrame != track.pressFrame) {
            track.grabFrame = track.pressFrame;
            track.grabOffset = (Vector3)previous - toScreen(position);
        }
        float u = Mathf.Clamp01(Vector3.Dot(position - a, b - a) / (length * length));
        float target = closestOnSegment(toScreen(a), toScreen(b), (Vector3)pointerScreen() - track.grabOffset);
        Vector3 moved = Vector3.Lerp(a, b, Mathf.MoveTowards(u, target, maxStep / length));
        e.gameObject.transform.position = moved;
        return moved != position;
    }

    /// <summary>
    /// Sets the element's world position.
    /// </summary>
    public static void setPosition(Element e, Vector3 position)
    {
        e.gameObject.transform.position = position;
    }

    #endregion

    #region State-API drags

    /// <summary>
    /// Drags a focused slider or lever along its own clip (see dragAlongClip). keepInFocusDistance
    /// is a fraction of the screen height, -1 for no limit. The two flags are false at every call
    /// site and their use is unknown; they change nothing.
    /// </summary>
    public static void dragLinear(Element e, float keepInFocusDistance = 0.1f, bool flagA = false, bool flagB = false)
    {
        if (stateDragEnd(e))
            return;
        Vector2 previous;
        if (!stateDragStep(e, out previous))
            return;
        dragAlongClip(e, keepInFocusDistance);
    }

    /// <summary>
    /// Turns a focused element by the finger's turn around its screen point (speed turns of the
    /// value per counter-clockwise finger turn). Circular elements wrap around 0..1, others are
    /// clamped to min..max within the clip. The flag is false at every call site and changes
    /// nothing.
    /// </summary>
    public static void rotateAbove(Element e, float speed = 1f, float min = 0f, float max = float.PositiveInfinity, bool flag = false)
    {
        if (stateDragEnd(e))
            return;
        Vector2 previous;
        if (!stateDragStep(e, out previous))
            return;
        float value = e.current + speed * screenTurn(e, previous, pointerScreen());
        e.current = e.circular ? Mathf.Repeat(value, 1f) : Mathf.Clamp01(Mathf.Clamp(value, min, max));
        Game.syncToDraggedSoundElements(e, e.current);
    }

    /// <summary>
    /// Turns a focused element by the finger's turn about the world axis through its position:
    /// the finger is followed on the plane normal to the axis, a positive turn being a positive
    /// rotation about the axis. At most maxStep per call, speed scales it. Circular elements wrap,
    /// others are clamped to 0..1. The flag is false at every call site and changes nothing.
    /// </summary>
    public static void rotateFacing(Element e, Vector3 axis, float maxStep = float.PositiveInfinity, float speed = 1f, bool flag = false)
    {
        if (stateDragEnd(e))
            return;
        Vector2 previous;
        if (!stateDragStep(e, out previous))
            return;
        Vector3 center = e.gameObject.transform.position;
        Vector2 pointer = pointerScreen();
        Vector2 centerScreen = toScreen(center);
        float minRadius = 0.01f * Screen.height;
        if ((previous - centerScreen).magnitude < minRadius || (pointer - centerScreen).magnitude < minRadius)
            return;
        Vector3 from, to;
        if (!pointerOnPlane(previous, center, axis, out from) || !pointerOnPlane(pointer, center, axis, out to))
            return;
        from -= center;
        to -= center;
        float angle = Mathf.Atan2(Vector3.Dot(Vector3.Cross(from, to), axis.normalized), Vector3.Dot(from, to)) * Mathf.Rad2Deg;
        float value = e.current + Mathf.Clamp(speed * angle / 360f, -maxStep, maxStep);
        e.current = e.circular ? Mathf.Repeat(value, 1f) : Mathf.Clamp01(value);
        Game.syncToDraggedSoundElements(e, e.current);
    }

    /// <summary>
    /// Drags a focused element's world position along the path of points (see dragOnGraph).
    /// </summary>
    public static void dragAlongPointList(Element e, List<Element> path, Vector3 axis, List<Element> taken = null, float speed = 1f, float keepInFocusDistance = 0.1f, float unusedDistance = -1f, bool flag = false)
    {
        int count = path.Count;
        Vector3[] world = new Vector3[count];
        bool[] blocked = new bool[count];
        for (int i = 0; i < count; i++) {
            world[i] = path[i].gameObject.transform.position;
            blocked[i] = taken != null && taken.Contains(path[i]);
        }
        dragOnGraph(e, world, chainLinks(count), blocked, axis, speed, keepInFocusDistance);
    }

    /// <summary>
    /// Drags a focused element's world position along the network of points, each key linking to
    /// the points of its list (see dragOnGraph).
    /// </summary>
    public static void dragAlongPointNetwork(Element e, Dictionary<Element, List<Element>> network, Vector3 axis, List<Element> taken, float speed, float keepInFocusDistance, float unusedDistance, bool flag)
    {
        List<Element> nodes = new List<Element>(network.Keys);
        foreach (List<Element> neighbours in network.Values)
            foreach (Element n in neighbours)
                if (!nodes.Contains(n))
                    nodes.Add(n);
        int count = nodes.Count;
        Vector3[] world = new Vector3[count];
        bool[] blocked = new bool[count];
        List<int>[] links = new List<int>[count];
        for (int i = 0; i < count; i++) {
            world[i] = nodes[i].gameObject.transform.position;
            blocked[i] = taken != null && taken.Contains(nodes[i]);
            links[i] = new List<int>();
            List<Element> neighbours;
            if (network.TryGetValue(nodes[i], out neighbours))
                foreach (Element n in neighbours)
                    links[i].Add(nodes.IndexOf(n));
        }
        dragOnGraph(e, world, links, blocked, axis, speed, keepInFocusDistance);
    }

    #endregion

    #region Puzzle engines

    /// <summary>
    /// True when every dial rests (within 1% of a turn) on its step of the solution, a step being
    /// one hotspot interval.
    /// </summary>
    public static bool combinationLock(Element[] dials, params int[] solution)
    {
        for (int i = 0; i < dials.Length; i++)
            if (!restsOn(dials[i], solution[i] * hotspotIntervalSize(dials[i])))
                return false;
        return true;
    }

    /// <summary>
    /// Gives each rotator steps uniform repeating hotspots and its start position (in turns).
    /// </summary>
    public static void rotatorPuzzleInit(Element[] rotators, float[] startPositions, int steps)
    {
        for (int i = 0; i < rotators.Length; i++) {
            hotspotRepeatUniform(rotators[i], steps);
            rotators[i].current = rotators[i].commited = startPositions[i];
        }
    }

    /// <summary>
    /// Spins the focused rotators (spinRotate at speed) and returns true while none is held and
    /// each rests on its solution step, step 0 for all without a solution.
    /// </summary>
    public static bool rotatorPuzzleUpdate(Element[] rotators, InteractionEvent type, float speed = -1f, int[] solution = null)
    {
        foreach (Element r in rotators)
            if (r.focused)
                spinRotate(r, speed, type);
        for (int i = 0; i < rotators.Length; i++) {
            int step = solution == null ? 0 : solution[i];
            if (rotators[i].focused || !restsOn(rotators[i], step * hotspotIntervalSize(rotators[i])))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Makes a swap puzzle of the pieces and puts piece i on the slot startingPositions[i]. The
    /// slots are the pieces' own poses in the scene. Each group lists pieces that may stand in for
    /// each other.
    /// </summary>
    public static Swap swapInit(Element[] places, int[] startingPositions, params Element[][] groups)
    {
        int count = places.Length;
        Swap s = new Swap();
        s.pieces = places;
        s.slots = new int[count];
        s.groups = new int[count];
        s.slotPositions = new Vector3[count];
        s.slotRotations = new Quaternion[count];
        for (int i = 0; i < count; i++) {
            s.slotPositions[i] = places[i].gameObject.transform.localPosition;
            s.slotRotations[i] = places[i].gameObject.transform.localRotation;
        }
        if (groups != null)
            for (int g = 0; g < groups.Length; g++)
                foreach (Element e in groups[g])
                    s.groups[System.Array.IndexOf(places, e)] = g + 1;
        for (int i = 0; i < count; i++) {
            s.slots[i] = startingPositions[i];
            places[i].gameObject.transform.localPosition = s.slotPositions[s.slots[i]];
            places[i].gameObject.transform.localRotation = s.slotRotations[s.slots[i]];
        }
        return s;
    }

    /// <summary>
    /// On Up, a drag from one piece released over another swaps the two; a tap selects a piece, a
    /// tap on another one swaps them and a second tap on it deselects it. The swap moves both over
    /// swapDuration on Update. Returns true whenever no swap is running and every piece stands on
    /// its own slot or on the slot of a piece of its group.
    /// </summary>
    public static bool swapUpdate(Swap s, InteractionEvent type)
    {
        if (s.state == SwapState.Swapping) {
            if (type == InteractionEvent.Update) {
                s.time += Time.deltaTime;
                float k = Mathf.Clamp01(s.time / swapDuration);
                Transform first = s.pieces[s.first].gameObject.transform;
                Transform second = s.pieces[s.second].gameObject.transform;
                first.localPosition = Vector3.Lerp(s.firstFrom, s.slotPositions[s.slots[s.first]], k);
                first.localRotation = Quaternion.Slerp(s.firstFromRotation, s.slotRotations[s.slots[s.first]], k);
                second.localPosition = Vector3.Lerp(s.secondFrom, s.slotPositions[s.slots[s.second]], k);
                second.localRotation = Quaternion.Slerp(s.secondFromRotation, s.slotRotations[s.slots[s.second]], k);
                if (k >= 1f)
                    s.state = SwapState.Idle;
            }
        } else if (type == InteractionEvent.Up) {
            int pressed = -1;
            int released = -1;
            for (int i = 0; i < s.pieces.Length; i++)
                if (s.pieces[i].focused)
                    pressed = i;
            for (int i = 0; i < s.pieces.Length; i++)
                if (s.pieces[i].hit && i != pressed)
                    released = i;
            if (pressed != -1 && released != -1) {
                startSwap(s, pressed, released);
            } else if (pressed != -1) {
                if (s.selected == -1) {
                    s.selected = pressed;
                    s.state = SwapState.Selected;
                } else if (s.selected == pressed) {
                    s.selected = -1;
                    s.state = SwapState.Idle;
                } else {
                    startSwap(s, s.selected, pressed);
                }
            }
        }
        if (s.state == SwapState.Swapping)
            return false;
        for (int i = 0; i < s.pieces.Length; i++) {
            int slot = s.slots[i];
            if (slot != i && (s.groups[i] == 0 || s.groups[i] != s.groups[slot]))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Makes a memory puzzle of the items with the order they have to be pressed in.
    /// </summary>
    public static Memory memoryInit(Element[] items, Element[] expectedOrder)
    {
        Memory m = new Memory();
        m.items = items;
        m.expectedOrder = expectedOrder;
        return m;
    }

    /// <summary>
    /// On Up a tapped item that is not pressed yet plays its clip 0 forward. The expected one
    /// advances the order; any other one, once its clip has stopped, plays back with every pressed
    /// item and the order starts again. Returns true, and sets finished, on the press that
    /// completes the order.
    /// </summary>
    public static bool memoryUpdate(Memory m, InteractionEvent type)
    {
        if (m.finished)
            return false;
        if (m.wrong != null) {
            if (m.wrong.animationState != AnimationState.Playing) {
                for (int i = 0; i < m.progress; i++) {
                    stopAnimation(m.expectedOrder[i]);
                    playAnimation(m.expectedOrder[i], 0, -1f, 0f, 0f, null, 1, false);
                }
                stopAnimation(m.wrong);
                playAnimation(m.wrong, 0, -1f, 0f, 0f, null, 1, false);
                m.progress = 0;
                m.wrong = null;
            }
            return false;
        }
        if (type != InteractionEvent.Up)
            return false;
        foreach (Element item in m.items) {
            if (!item.focused || item.animationState == AnimationState.Playing || System.Array.IndexOf(m.expectedOrder, item, 0, m.progress) != -1)
                continue;
            playAnimation(item, 0, 1f, 0f, 0f, null, 1, false);
            if (item != m.expectedOrder[m.progress]) {
                m.wrong = item;
                return false;
            }
            m.progress++;
            if (m.progress == m.expectedOrder.Length) {
                m.finished = true;
                return true;
            }
            return false;
        }
        return false;
    }

    #endregion

    #region Geometry and drag bookkeeping

    private static DragTrack dragTrack(Element e)
    {
        DragTrack track;
        if (!dragTracks.TryGetValue(e, out track)) {
            track = new DragTrack();
            dragTracks.Add(e, track);
        }
        return track;
    }

    /// <summary>
    /// Decides whether this call moves the element and gives the pointer position the move starts
    /// from. A Drag event moves from where the finger was last frame; an Update moves only when the
    /// element was dragged on the frame before (on the press frame changeInPixels is still the last
    /// drag's). One move per element and frame, none after its DragEnd in the same frame.
    /// </summary>
    private static bool dragStep(Element e, InteractionEvent type, out Vector2 previous)
    {
        DragTrack track = dragTrack(e);
        Vector2 pointer = pointerScreen();
        int frame = Time.frameCount;
        previous = pointer;
        if (type != InteractionEvent.Drag && type != InteractionEvent.Update)
            return false;
        if (track.endFrame == frame || track.frame == frame)
            return false;
        bool continued = track.frame == frame - 1;
        if (!continued)
            track.pressFrame = frame;
        bool step = true;
        if (type == InteractionEvent.Drag)
            previous = pointer - new Vector2(changeInPixels.x, changeInPixels.y);
        else if (continued)
            previous = track.last;
        else
            step = false;
        track.frame = frame;
        track.last = pointer;
        return step;
    }

    /// <summary>
    /// On DragEnd: commits current and ends the element's drag.
    /// </summary>
    private static bool dragEnd(Element e, InteractionEvent type)
    {
        if (type != InteractionEvent.DragEnd)
            return false;
        DragTrack track = dragTrack(e);
        track.endFrame = Time.frameCount;
        track.frame = -10;
        e.commited = e.current;
        return true;
    }

    private static bool endedThisFrame(Element e)
    {
        return dragTrack(e).endFrame == Time.frameCount;
    }

    private static bool stateDragStep(Element e, out Vector2 previous)
    {
        previous = pointerScreen();
        if (!e.focused || currentEventType != InteractionEvent.Drag)
            return false;
        return dragStep(e, InteractionEvent.Drag, out previous);
    }

    private static bool stateDragEnd(Element e)
    {
        return e.focused && dragEnd(e, currentEventType);
    }

    private static Vector2 pointerScreen()
    {
        return new Vector2(pointerPosition.x, pointerPosition.y);
    }

    private static Vector3 toScreen(Vector3 world)
    {
        Vector3 p = Game.instance.sceneCamera.WorldToScreenPoint(world) / CustomSizeRenderTarget.screenPercentage;
        return new Vector3(p.x, p.y, 0f);
    }

    /// <summary>
    /// The point where the ray under a screen point meets the plane through origin normal to axis.
    /// </summary>
    private static bool pointerOnPlane(Vector2 screen, Vector3 origin, Vector3 axis, out Vector3 hit)
    {
        Ray ray = Game.instance.sceneCamera.ScreenPointToRay(new Vector3(screen.x, screen.y, 0f) * CustomSizeRenderTarget.screenPercentage);
        Vector3 normal = axis.normalized;
        hit = origin;
        float along = Vector3.Dot(ray.direction, normal);
        if (Mathf.Abs(along) < 0.0001f)
            return false;
        float distance = Vector3.Dot(origin - ray.origin, normal) / along;
        if (distance < 0f)
            return false;
        hit = ray.origin + ray.direction * distance;
        return true;
    }

    /// <summary>
    /// The finger's turn from previous to pointer around the element's screen point, in turns,
    /// counter-clockwise positive; 0 when either is within 1% of the screen height of it.
    /// </summary>
    private static float screenTurn(Element e, Vector2 previous, Vector2 pointer)
    {
        Vector2 center = toScreen(e.gameObject.transform.position);
        Vector2 from = previous - center;
        Vector2 to = pointer - center;
        float minRadius = 0.01f * Screen.height;
        if (from.magnitude < minRadius || to.magnitude < minRadius)
            return 0f;
        return turnBetween(Mathf.Atan2(from.y, from.x) / (2f * Mathf.PI), Mathf.Atan2(to.y, to.x) / (2f * Mathf.PI));
    }

    /// <summary>
    /// True when current lies within restTolerance of value, either way round the circle for
    /// repeating hotspots (a clamped slider's ends are different steps).
    /// </summary>
    private static bool restsOn(Element e, float value)
    {
        float off = e.hotspotType == HotspotType.RepeatUniform ? turnBetween(e.current, value) : e.current - value;
        return Mathf.Abs(off) < restTolerance;
    }

    /// <summary>
    /// The shortest signed way from one value to another on a circle of length 1.
    /// </summary>
    private static float turnBetween(float from, float to)
    {
        return Mathf.Repeat(to - from + 0.5f, 1f) - 0.5f;
    }

    /// <summary>
    /// The element's pose at value (0..1 of its current clip) from the level's .paf timeline;
    /// false when it has no timeline.
    /// </summary>
    private static bool clipFrame(Element e, float value, out Frame frame)
    {
        frame = new Frame();
        AnimationFile file = Game.levelAnimationShared;
        if (file == null || e.timelineIndex < 0)
            return false;
        Timeline timeline = file.timelines[e.timelineIndex];
        float a = e.animationClip <= 0 ? 0f : timeline.splits[e.animationClip - 1];
        float b = timeline.splits[e.animationClip] - a;
        frame = AnimationSystem.sampleFrameAtTime(a + value * b, timeline, AnimationClamp.Clamp);
        return true;
    }

    private static Vector3 framePointToWorld(Element e, Frame frame, Vector3 local)
    {
        Vector3 p = frame.position + frame.rotation * Vector3.Scale(frame.scale, local);
        Transform parent = e.gameObject.transform.parent;
        return parent != null ? parent.TransformPoint(p) : p;
    }

    private static Vector3 worldToFramePoint(Element e, Frame frame, Vector3 world)
    {
        Transform parent = e.gameObject.transform.parent;
        Vector3 p = parent != null ? parent.InverseTransformPoint(world) : world;
        p = Quaternion.Inverse(frame.rotation) * (p - frame.position);
        return new Vector3(
            frame.scale.x != 0f ? p.x / frame.scale.x : 0f,
            frame.scale.y != 0f ? p.y / frame.scale.y : 0f,
            frame.scale.z != 0f ? p.z / frame.scale.z : 0f);
    }

    /// <summary>
    /// Sets current to the point of the element's clip path nearest the finger on screen. The
    /// path is the one the grab point (pointerDownPositionWorldSpace, fixed to the element when the
    /// press starts) takes through the clip's poses. A circular element on a closed path wraps.
    /// A path with no timeline or one that does not move on screen leaves current alone. Past
    /// keepInFocusDistance (fraction of the screen height) from the path the element lets go.
    /// </summary>
    private static void dragAlongClip(Element e, float keepInFocusDistance)
    {
        DragTrack track = dragTrack(e);
        Frame frame;
        if (!clipFrame(e, e.current, out frame))
            return;
        if (track.grabFrame != track.pressFrame) {
            track.grabFrame = track.pressFrame;
            track.grabLocal = worldToFramePoint(e, frame, pointerDownPositionWorldSpace);
        }
        Vector3 pointer = pointerScreen();
        Vector3 first = Vector3.zero;
        Vector3 last = Vector3.zero;
        float length = 0f;
        float bestDistance = float.PositiveInfinity;
        float bestValue = e.current;
        for (int i = 0; i <= clipPathSamples; i++) {
            clipFrame(e, (float)i / clipPathSamples, out frame);
            Vector3 point = toScreen(framePointToWorld(e, frame, track.grabLocal));
            if (i == 0) {
                first = point;
            } else {
                length += (point - last).magnitude;
                float u = closestOnSegment(last, point, pointer);
                float distance = (Vector3.Lerp(last, point, u) - pointer).magnitude;
                if (distance < bestDistance) {
                    bestDistance = distance;
                    bestValue = (i - 1 + u) / clipPathSamples;
                }
            }
            last = point;
        }
        if (length < 1f)
            return;
        if (keepInFocusDistance >= 0f && bestDistance > keepInFocusDistance * Screen.height) {
            e.focused = false;
            e.commited = e.current;
            return;
        }
        bool closed = (last - first).magnitude < 0.01f * length;
        e.current = e.dragType == DragType.Circular && closed ? Mathf.Repeat(bestValue, 1f) : bestValue;
        Game.syncToDraggedSoundElements(e, e.current);
    }

    private static float closestOnSegment(Vector3 a, Vector3 b, Vector3 p)
    {
        Vector3 ab = b - a;
        float lengthSquared = ab.sqrMagnitude;
        return lengthSquared > 0f ? Mathf.Clamp01(Vector3.Dot(p - a, ab) / lengthSquared) : 0f;
    }

    /// <summary>
    /// Links of a chain of count points: each to the one before and after it.
    /// </summary>
    private static List<int>[] chainLinks(int count)
    {
        List<int>[] links = new List<int>[count];
        for (int i = 0; i < count; i++) {
            links[i] = new List<int>();
            if (i > 0)
                links[i].Add(i - 1);
            if (i < count - 1)
                links[i].Add(i + 1);
        }
        return links;
    }

    /// <summary>
    /// Where p lies on the graph: on point a (a == b, u == 0) or at u on the edge a→b, taking the
    /// nearest point or edge; with hint >= 0 only that point and its edges count.
    /// </summary>
    private static void locate(Vector3[] world, List<int>[] links, Vector3 p, int hint, out int a, out int b, out float u)
    {
        a = b = hint >= 0 ? hint : 0;
        u = 0f;
        float best = float.PositiveInfinity;
        for (int i = 0; i < world.Length; i++) {
            if (hint >= 0 && i != hint)
                continue;
            float distance = (world[i] - p).sqrMagnitude;
            if (distance < best) {
                best = distance;
                a = b = i;
                u = 0f;
            }
            foreach (int m in links[i]) {
                float v = closestOnSegment(world[i], world[m], p);
                distance = (Vector3.Lerp(world[i], world[m], v) - p).sqrMagnitude;
                if (distance < best) {
                    best = distance;
                    a = i;
                    b = m;
                    u = v;
                }
            }
        }
        onPoint(ref a, ref b, ref u);
    }

    private static void onPoint(ref int a, ref int b, ref float u)
    {
        if (u <= 0.00001f) {
            b = a;
            u = 0f;
        } else if (u >= 0.99999f) {
            a = b;
            u = 0f;
        }
    }

    /// <summary>
    /// Walks the position (a, b, u) over the graph toward target, compared in space (the points'
    /// positions in the space target is given in): each step goes to the nearest point of the edge
    /// it is on, or from a point to the nearest point of its edges that do not lead to a blocked
    /// point, at most stepSize world units, and stops where nothing is nearer.
    /// </summary>
    private static void walkGraph(Vector3[] world, Vector3[] space, List<int>[] links, bool[] blocked, Vector3 target, float stepSize, int steps, ref int a, ref int b, ref float u)
    {
        for (int step = 0; step < steps; step++) {
            float bestDistance = (Vector3.Lerp(space[a], space[b], u) - target).sqrMagnitude;
            int bestA = -1, bestB = -1;
            float bestU = 0f, from = 0f;
            if (a != b) {
                float v = closestOnSegment(space[a], space[b], target);
                if ((Vector3.Lerp(space[a], space[b], v) - target).sqrMagnitude < bestDistance) {
                    bestA = a;
                    bestB = b;
                    bestU = v;
                    from = u;
                }
            } else {
                foreach (int m in links[a]) {
                    if (m == a || (blocked != null && blocked[m]))
                        continue;
                    float v = closestOnSegment(space[a], space[m], target);
                    float distance = (Vector3.Lerp(space[a], space[m], v) - target).sqrMagnitude;
                    if (distance < bestDistance) {
                        bestDistance = distance;
                        bestA = a;
                        bestB = m;
                        bestU = v;
                        from = 0f;
                    }
                }
            }
            if (bestA == -1)
                break;
            float length = (world[bestB] - world[bestA]).magnitude;
            float next = length > 0f ? Mathf.MoveTowards(from, bestU, stepSize / length) : bestU;
            if (next == from)
                break;
            a = bestA;
            b = bestB;
            u = next;
            onPoint(ref a, ref b, ref u);
        }
    }

    /// <summary>
    /// While the element is focused, on Drag its world position follows the finger along the
    /// graph: the finger is met on the plane through the element normal to axis and the walk goes
    /// to the graph point nearest it (offset by where it was grabbed), never onto a blocked point.
    /// Past keepInFocusDistance (fraction of the screen height, negative for none) from the finger
    /// it lets go. While not focused, on Update, a visible element that is not animating glides to
    /// the nearer point of its edge at speed world units per second.
    /// </summary>
    private static void dragOnGraph(Element e, Vector3[] world, List<int>[] links, bool[] blocked, Vector3 axis, float speed, float keepInFocusDistance)
    {
        Vector3 position = e.gameObject.transform.position;
        int a, b;
        float u;
        locate(world, links, position, -1, out a, out b, out u);
        if (stateDragEnd(e))
            return;
        Vector2 previous;
        if (stateDragStep(e, out previous)) {
            DragTrack track = dragTrack(e);
            if (track.grabFrame != track.pressFrame) {
                Vector3 grabbed;
                track.grabFrame = track.pressFrame;
                track.grabOffset = pointerOnPlane(previous, position, axis, out grabbed) ? grabbed - position : Vector3.zero;
            }
            Vector3 target;
            if (!pointerOnPlane(pointerScreen(), position, axis, out target))
                return;
            walkGraph(world, world, links, blocked, target - track.grabOffset, float.PositiveInfinity, world.Length + 1, ref a, ref b, ref u);
            position = Vector3.Lerp(world[a], world[b], u);
            e.gameObject.transform.position = position;
            Game.syncToDraggedSoundElements(e, position);
            if (keepInFocusDistance >= 0f && (toScreen(position) - (Vector3)pointerScreen()).magnitude > keepInFocusDistance * Screen.height)
                e.focused = false;
        } else if (!e.focused && currentEventType == InteractionEvent.Update && e.visible && !e.animating && e.animationState != AnimationState.Playing) {
            int point = u < 0.5f ? a : b;
            if (position != world[point])
                e.gameObject.transform.position = Vector3.MoveTowards(position, world[point], speed * Time.deltaTime);
        }
    }

    private static void startSwap(Swap s, int first, int second)
    {
        s.first = first;
        s.second = second;
        s.firstFrom = s.pieces[first].gameObject.transform.localPosition;
        s.firstFromRotation = s.pieces[first].gameObject.transform.localRotation;
        s.secondFrom = s.pieces[second].gameObject.transform.localPosition;
        s.secondFromRotation = s.pieces[second].gameObject.transform.localRotation;
        int slot = s.slots[first];
        s.slots[first] = s.slots[second];
        s.slots[second] = slot;
        s.selected = -1;
        s.time = 0f;
        s.state = SwapState.Swapping;
    }

    #endregion
}
