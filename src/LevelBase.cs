using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The levels' framework. A level's init registers its scene objects as Elements and sets them
/// up through these helpers; Game then does the per-frame work from the Element fields and
/// raises InteractionEvents into the level's processEvent, whose handlers call back in here.
/// All state is static and initBase resets it, because each level re-runs init on every load.
/// The drag, rotate and puzzle helpers are in LevelBaseDrag.cs.
/// </summary>
public partial class LevelBase : MonoBehaviour {

    public const bool TRUE = true;
    public const bool FALSE = false;

    // Hint recordings are named Level<id>_<quest>_Compressed.bytes; Game.currentPuzzle indexes
    // this table.
    public static string[] questNames = {
        "Quest0", "Quest1", "Quest2", "Quest3", "Quest4",
        "Quest5", "Quest6", "Quest7", "Quest8", "Quest9"
    };

    // Set by Game before the level's init; registerElement looks paths up below it.
    public static GameObject cageGameObject;

    public static Element[] elements = new Element[0];
    public static int elementCount;
    private static int itemCount;

    public static Element[] zoomAreas = new Element[0];
    public static Element[] zoomCameras = new Element[0];
    public static int zoomAreasCount;

    // One entry per HUD slot, null when the slot is empty.
    public static Element[] inventory = new Element[0];
    public static Element selectedItem;

    public static Element animationEnded;
    public static bool levelCompleted;

    // The event being processed; the state API levels set it first thing in processEvent.
    public static InteractionEvent currentEventType = InteractionEvent.Update;

    // Input state, written by Game every frame.
    public static Vector3 pointerPosition;
    public static Vector2 pointerPositionRelative;
    public static Vector2 pointerStartPositionRelative;
    public static bool pointerPressed;
    public static Vector3 pointerDownPositionWorldSpace;
    public static Vector2 changeInPixels;
    public static Vector2 changeRelative;

    private static Dictionary<Element, int> vibrationStrength = new Dictionary<Element, int>();

    // AR intro: 0 not started, 1 playing, 2 done.
    private static int cagePlaceAnimationStage;

    /// <summary>
    /// Resets every framework static. cageGameObject is left alone: Game sets it before init.
    /// </summary>
    public static void initBase() {
        elements = new Element[256];
        elementCount = 0;
        itemCount = 0;

        zoomAreas = new Element[0];
        zoomCameras = new Element[0];
        zoomAreasCount = 0;

        inventory = new Element[Game.instance.inventorySlots.Length];
        selectedItem = null;

        animationEnded = null;
        levelCompleted = false;
        currentEventType = InteractionEvent.Update;

        pointerPosition = Vector3.zero;
        pointerPositionRelative = Vector2.zero;
        pointerStartPositionRelative = Vector2.zero;
        pointerPressed = false;
        pointerDownPositionWorldSpace = Vector3.zero;
        changeInPixels = Vector2.zero;
        changeRelative = Vector2.zero;

        vibrationStrength.Clear();
        dragTracks.Clear();
        cagePlaceAnimationStage = 0;
    }

    /// <summary>
    /// Looks the path up below the cage ("rootObject/..." or "inventorySlot.NNN/...") and makes
    /// an Element of it. The text after '#' in the last segment names the collider to add
    /// (collisionBox, collisionSphere, collisionConvex, collisionMesh, area, Zoom; a bar adds
    /// insidecollider), compared without case and without a ".NNN" suffix. Inventory items start
    /// hidden and get the next itemId of the level.
    /// </summary>
    public static Element registerElement(string path) {
        Transform found = cageGameObject.transform.Find(path);
        if (found == null) {
            throw new InvalidOperationException("registerElement: no object at " + cageGameObject.name + "/" + path);
        }
        GameObject go = found.gameObject;

        Element e = new Element();
        e.gameObject = go;
        e.id = elementCount;
        int slash = path.LastIndexOf('/');
        e.localName = slash == -1 ? path : path.Substring(slash + 1);
        e.timelineIndex = AnimationSystem.timelineIndexForName(Game.levelAnimationShared, e.localName);

        e.originalLocalPosition = go.transform.localPosition;
        e.originalLocalRotation = go.transform.localRotation;
        e.originalLocalScale = go.transform.localScale;
        MeshRenderer meshRenderer = go.GetComponent<MeshRenderer>();
        if (meshRenderer != null && meshRenderer.sharedMaterial != null && meshRenderer.sharedMaterial.HasProperty("_EmissionColor")) {
            e.originalEmissionColor = meshRenderer.sharedMaterial.GetColor("_EmissionColor");
        }

        int hash = e.localName.IndexOf('#');
        if (hash != -1) {
            foreach (string part in e.localName.Substring(hash + 1).Split('|')) {
                string tag = part.ToLowerInvariant();
                int dot = tag.IndexOf('.');
                if (dot != -1) {
                    tag = tag.Substring(0, dot);
                }
                addTagComponents(go, e, tag, meshRenderer);
            }
        }

        go.AddComponent<ElementReference>().reference = e;

        if (path.StartsWith("inventorySlot")) {
            go.AddComponent<ItemReference>().item = e;
            // Game picks items from the HUD by raycast.
            if (go.GetComponent<Collider>() == null) {
                go.AddComponent<BoxCollider>();
            }
            e.itemId = itemCount++;
            e.visible = false;
        }

        if (elementCount == elements.Length) {
            Array.Resize(ref elements, elements.Length * 2);
        }
        elements[elementCount++] = e;
        return e;
    }

    private static void addTagComponents(GameObject go, Element e, string tag, MeshRenderer meshRenderer) {
        switch (tag) {
            case "collisionbox":
                go.AddComponent<BoxCollider>();
                break;
            case "collisionsphere":
                go.AddComponent<SphereCollider>();
                break;
            case "collisionconvex":
                go.AddComponent<MeshCollider>().convex = true;
                break;
            case "collisionmesh":
                go.AddComponent<MeshCollider>();
                break;
            case "area":
            case "zoom":
                // An invisible click volume.
                go.AddComponent<BoxCollider>();
                if (meshRenderer != null) {
                    meshRenderer.enabled = false;
                }
                break;
            case "insidecollider":
                // Game stops picking while the camera is inside this volume. The volume itself
                // is never picked, so it does not cover the parts inside the cage.
                if (go.GetComponent<Collider>() == null) {
                    go.AddComponent<BoxCollider>();
                }
                go.AddComponent<ColliderScreenBlocker>();
                e.usable = false;
                break;
        }
    }

    // ---------------------------------------------------------------------------------------
    // Visibility and areas

    /// <summary>
    /// Game applies the visibility to the object next frame. With playSound, showing the element
    /// plays its AudioTag's visible clips.
    /// </summary>
    public static void setVisible(Element e, bool visibility = true, bool playSound = false) {
        e.visible = visibility;
        if (visibility && playSound) {
            AudioTag tag = e.gameObject.GetComponent<AudioTag>();
            if (tag != null) {
                playClips(tag.visible);
            }
        }
    }

    public static void setArea(Element e, Element area) {
        e.area = area;
    }

    // ---------------------------------------------------------------------------------------
    // Clip player

    /// <summary>
    /// Starts the element's clip; Game moves current toward the end (speed > 0), the start
    /// (speed < 0) or the given hotspot and raises Animation when it arrives. Returns true only
    /// when it starts the animation: not while the element is playing, and not when it has
    /// finished this clip and already stands at the target, unless forward restarts it from the
    /// start of its travel. delay, offset and loop have no effect: Game's clip player has no use
    /// for them.
    /// </summary>
    public static bool playAnimation(Element e, int clip = 0, float speed = 1f, float delay = 0f, float offset = 0f, Element parent = null, int clipCount = 1, bool forward = false, bool loop = false, int hotspot = -1) {
        if (e.animationState == AnimationState.Playing) {
            return false;
        }
        if (e.timelineIndex == -1) {
            Debug.LogError("playAnimation: the level animation has no timeline named " + e.localName);
            return false;
        }
        float target = hotspot == -1 ? (speed > 0f ? 1f : 0f) : getHotspotValue(e, hotspot);
        if (e.animationState == AnimationState.Finished && e.animationClip == clip && e.current == target && !forward) {
            return false;
        }

        e.animationClip = clip;
        e.animationSpeed = speed;
        e.animationParent = parent;
        e.animationClipCount = clipCount;
        e.animateToHotspot = hotspot;
        if (forward) {
            e.current = speed > 0f ? 0f : 1f;
        }
        e.animationState = AnimationState.Playing;
        playActivateSound(e, clip, speed > 0f);
        return true;
    }

    /// <summary>
    /// Plays the element's clip the other way. forward first puts it at the start of that travel;
    /// otherwise it turns round where it stands.
    /// </summary>
    public static void playReversed(Element e, bool forward = true) {
        e.animationSpeed = -e.animationSpeed;
        if (forward) {
            e.current = e.animationSpeed > 0f ? 0f : 1f;
        }
        e.animationParent = null;
        e.animationClipCount = 1;
        e.animateToHotspot = -1;
        e.animationState = AnimationState.Playing;
        playActivateSound(e, e.animationClip, e.animationSpeed > 0f);
    }

    /// <summary>
    /// Stops the clip player where it stands; playAnimation can start the element again.
    /// </summary>
    public static void stopAnimation(Element e) {
        e.animationState = AnimationState.Stopped;
    }

    /// <summary>
    /// Switches the clip at the given position and leaves the element not playing.
    /// </summary>
    public static void setAnimationClip(Element e, int clip, float current = 0f) {
        e.animationClip = clip;
        e.current = e.commited = current;
        e.animationState = AnimationState.Stopped;
    }

    private static void playActivateSound(Element e, int clip, bool forwards) {
        AudioTag tag = e.gameObject.GetComponent<AudioTag>();
        if (tag == null) {
            return;
        }
        if (clip == 0) {
            playClips(forwards ? tag.activate1 : tag.activateRev1);
        } else {
            playClips(forwards ? tag.activate2 : tag.activateRev2);
        }
    }

    private static void playClips(ActivateClips clips) {
        if (clips == null || clips.elements == null || clips.elements.Length == 0) {
            return;
        }
        if (clips.activateAll) {
            foreach (LoadedAudioClip clip in clips.elements) {
                Audio.playSound(clip);
            }
        } else {
            Audio.playRandomSound(clips.elements);
        }
    }

    // ---------------------------------------------------------------------------------------
    // State API: they read currentEventType instead of taking the event.

    /// <summary>
    /// Tweens current to hotspots[targetHotspot] (-1: the last one) after delay seconds; Game
    /// raises Animation when it arrives. A call while the element is already on its way to that
    /// hotspot changes nothing (levels call it on every event). clip (-1 at every call site) and
    /// the last two arguments have no effect.
    /// </summary>
    public static void play(Element e, float speed = 1f, int clip = -1, float delay = 0f, int targetHotspot = -1, int reserved = -1, bool reservedFlag = false) {
        int target = targetHotspot == -1 ? e.hotspots.Length - 1 : targetHotspot;
        if (e.animating && e.animTargetHotspot == target) {
            return;
        }
        e.animTargetHotspot = target;
        e.animSpeed = speed;
        e.animDelay = delay;
        e.animating = true;
        playActivateSound(e, e.animationClip, e.hotspots[e.animTargetHotspot] >= e.current);
    }

    public static bool isPlaying(Element e) {
        return e.animating || e.animationState == AnimationState.Playing;
    }

    /// <summary>
    /// True only during the Animation event the element raised.
    /// </summary>
    public static bool hasEnded(Element e) {
        return currentEventType == InteractionEvent.Animation && animationEnded == e;
    }

    public static bool isAtStart(Element e, float tolerance = 0f) {
        return e.current <= tolerance;
    }

    public static bool isAtEnd(Element e, float tolerance = 0f) {
        return e.current >= 1f - tolerance;
    }

    /// <summary>
    /// Once the element is let go past threshold, plays it to its end and returns true on that
    /// call. It is no longer usable then, so it stays at the end and the call answers true once.
    /// The last four arguments (true or false at every call site) have no effect.
    /// </summary>
    public static bool animateToEnd(Element e, float threshold, float speed = 1f, bool reservedFlag = true, bool reservedFlag1 = false, bool reservedFlag2 = false, bool reservedFlag3 = false) {
        if (!e.usable || e.focused || e.animating || e.current < threshold) {
            return false;
        }
        play(e, speed);
        e.usable = false;
        return true;
    }

    /// <summary>
    /// Switches the clip and puts the element at its start.
    /// </summary>
    public static void setClip(Element e, int clip) {
        setAnimationClip(e, clip, 0f);
    }

    public static bool isClip(Element e, int clip) {
        return e.animationClip == clip;
    }

    /// <summary>
    /// True once per tap: during the Up event of a press that focused the element.
    /// </summary>
    public static bool pressed(Element e) {
        return currentEventType == InteractionEvent.Up && e.focused;
    }

    // ---------------------------------------------------------------------------------------
    // Hotspots

    /// <summary>
    /// count evenly spaced hotspots that wrap round; Game snaps to them on release.
    /// </summary>
    public static void hotspotRepeatUniform(Element e, int count, float spacing = 1f) {
        e.hotspotType = HotspotType.RepeatUniform;
        e.hotspotCount = count;
    }

    /// <summary>
    /// Hotspots 0..count at 1/count apart, not passing either end.
    /// </summary>
    public static void hotspotClampUniform(Element e, int count, float spacing = 1f) {
        e.hotspotType = HotspotType.ClampUniform;
        e.hotspotCount = count;
    }

    public static float hotspotIntervalSize(Element e) {
        return 1f / e.hotspotCount;
    }

    /// <summary>
    /// Uniform hotspots: current over the interval, rounded; repeating ones wrap, so a dial
    /// snapped to 1 rests on hotspot 0. Otherwise the nearest listed one.
    /// </summary>
    public static int getCurrentHotspot(Element e) {
        if (e.hotspotType != HotspotType.None) {
            int hotspot = Mathf.FloorToInt(e.current / hotspotIntervalSize(e) + 0.5f);
            return e.hotspotType == HotspotType.RepeatUniform ? hotspot % e.hotspotCount : hotspot;
        }
        return getHotspot(e);
    }

    /// <summary>
    /// Index of the entry of hotspots nearest to value; -1 asks for the one nearest current.
    /// Circular hotspots measure across the 0/1 wrap.
    /// </summary>
    public static int getHotspot(Element e, float value = -1f) {
        if (value == -1f) {
            value = e.current;
        }
        int best = 0;
        float bestDistance = float.PositiveInfinity;
        for (int i = 0; i < e.hotspots.Length; i++) {
            float distance = hotspotDistance(e, e.hotspots[i], value);
            if (distance < bestDistance) {
                bestDistance = distance;
                best = i;
            }
        }
        return best;
    }

    public static float getHotspotValue(Element e, int index) {
        if (e.hotspotType != HotspotType.None) {
            return index * hotspotIntervalSize(e);
        }
        return e.hotspots[index];
    }

    /// <summary>
    /// count hotspots: i / count when circular, otherwise spread over 0..1 with both ends
    /// (a single one is 0). snapSpeed 0 turns snapping off.
    /// </summary>
    public static void setHotspots(Element e, int count, bool circular = false, float snapSpeed = 1f) {
        float[] values = new float[count];
        for (int i = 0; i < count; i++) {
            if (circular) {
                values[i] = (float)i / count;
            } else {
                values[i] = count > 1 ? (float)i / (count - 1) : 0f;
            }
        }
        setHotspots(e, values, circular, snapSpeed);
    }

    public static void setHotspots(Element e, float[] values, bool circular = false, float snapSpeed = 1f) {
        e.hotspots = values;
        e.circular = circular;
        e.hotspotSnapSpeed = snapSpeed;
    }

    public static void setToHotspot(Element e, int index) {
        e.current = e.commited = getHotspotValue(e, index);
    }

    /// <summary>
    /// The last two arguments have no effect.
    /// </summary>
    public static bool isAtHotspot(Element e, int index, float tolerance = 0.001f, bool reservedFlag1 = false, bool reservedFlag2 = false) {
        return hotspotDistance(e, getHotspotValue(e, index), e.current) <= tolerance;
    }

    private static float hotspotDistance(Element e, float a, float b) {
        float distance = Mathf.Abs(a - b);
        if (e.circular) {
            distance = Mathf.Min(distance, 1f - distance);
        }
        return distance;
    }

    // ---------------------------------------------------------------------------------------
    // Small helpers

    public static bool closeEnough(float a, float b, float epsilon = 0.001f) {
        return Mathf.Abs(a - b) <= epsilon;
    }

    /// <summary>
    /// The candidate nearest to e within maxDistance, starting from best (a running result of an
    /// earlier call); best or null when none is nearer.
    /// </summary>
    public static Element getClosestElement(Element e, IEnumerable<Element> candidates, Element best = null, float maxDistance = float.PositiveInfinity) {
        Vector3 position = e.gameObject.transform.position;
        float bestDistance = best != null ? Vector3.Distance(position, best.gameObject.transform.position) : float.PositiveInfinity;
        foreach (Element candidate in candidates) {
            float distance = Vector3.Distance(position, candidate.gameObject.transform.position);
            if (distance <= maxDistance && distance < bestDistance) {
                bestDistance = distance;
                best = candidate;
            }
        }
        return best;
    }

    // ---------------------------------------------------------------------------------------
    // Zoom

    /// <summary>
    /// Pairs a zoom area with its camera; a tap on the area zooms to it. A null area registers a
    /// camera that only code switches to.
    /// </summary>
    public static void registerZoomArea(Element area, Element camera) {
        Array.Resize(ref zoomAreas, zoomAreasCount + 1);
        Array.Resize(ref zoomCameras, zoomAreasCount + 1);
        zoomAreas[zoomAreasCount] = area;
        zoomCameras[zoomAreasCount] = camera;
        zoomAreasCount++;
    }

    public static void changeCameraForZoomArea(Element area, Element newCamera) {
        for (int i = 0; i < zoomAreasCount; i++) {
            if (zoomAreas[i] == area) {
                zoomCameras[i] = newCamera;
            }
        }
    }

    // ---------------------------------------------------------------------------------------
    // Inventory and items

    public static bool isInventoryEmpty() {
        for (int i = 0; i < inventory.Length; i++) {
            if (inventory[i] != null) {
                return false;
            }
        }
        return true;
    }

    public static bool hasItem(Element item) {
        return Array.IndexOf(inventory, item) != -1;
    }

    /// <summary>
    /// Puts item into the first free HUD slot with its 2D overlay, hides the pickup and plays the
    /// pickup sound. The flags (true where given) have no effect.
    /// </summary>
    public static void takeItem(Element source, Element item, bool reservedFlag1 = true, bool reservedFlag2 = true) {
        setVisible(source, false);
        for (int i = 0; i < inventory.Length; i++) {
            if (inventory[i] == null) {
                inventory[i] = item;
                item.visible = true;
                Game.items2d[item.itemId].SetParent(Game.instance.inventorySlots[i], false);
                break;
            }
        }
        Audio.playRandomSound(Audio.lib.itemPickup);
    }

    /// <summary>
    /// Takes the dragged item out of the inventory; the items after it move up one slot.
    /// selectedItem is null afterwards, so one drop is used once.
    /// </summary>
    public static void removeSelectedItem() {
        Element item = selectedItem;
        if (item == null) {
            return;
        }
        int slot = Array.IndexOf(inventory, item);
        if (slot != -1) {
            for (int i = slot; i < inventory.Length - 1; i++) {
                inventory[i] = inventory[i + 1];
                if (inventory[i] != null) {
                    Game.items2d[inventory[i].itemId].SetParent(Game.instance.inventorySlots[i], false);
                }
            }
            inventory[inventory.Length - 1] = null;
        }
        RectTransform overlay = Game.items2d[item.itemId];
        overlay.SetParent(Game.instance.canvas.transform, false);
        overlay.gameObject.SetActive(false);
        item.visible = false;
        selectedItem = null;
    }

    /// <summary>
    /// True on the Up event of a tap on pickup (or on its area): the item is then taken.
    /// </summary>
    public static bool checkTakeItem(Element pickup, Element item) {
        if (currentEventType == InteractionEvent.Up && pickup.focused) {
            takeItem(pickup, item);
            return true;
        }
        return false;
    }

    /// <summary>
    /// True on the Up event that drops item on place: the item leaves the inventory, and with
    /// disablePlace the place is no longer usable.
    /// </summary>
    public static bool checkItemPlaced(Element item, Element place, bool disablePlace = true) {
        if (currentEventType == InteractionEvent.Up && selectedItem == item && place.hit) {
            removeSelectedItem();
            if (disablePlace) {
                place.usable = false;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Nothing to do: registerElement already hides inventory items, and checkTakeItem takes them
    /// from their pickups.
    /// </summary>
    public static void initItems(Element[] pickups, Element[] items) {
    }

    /// <summary>
    /// The key in the lock is hidden until the key item is used on the keyhole.
    /// </summary>
    public static void initKey(Element keySolved) {
        keySolved.visible = false;
        useVibration(keySolved, 10);
    }

    // ---------------------------------------------------------------------------------------
    // Gems and notes

    /// <summary>
    /// Each gem is clicked through its area; gems already collected are hidden with their areas.
    /// </summary>
    public static void initGems(Element[] gems, Element[] gemAreas, Element[] unused = null) {
        int level = Game.currentSelectedLevel;
        for (int i = 0; i < gems.Length; i++) {
            gems[i].area = gemAreas[i];
            if (PlayerSave.current.gemsCollected[level * 3 + i] == 1) {
                setVisible(gems[i], false);
                setVisible(gemAreas[i], false);
            }
        }
    }

    /// <summary>
    /// A tap on a gem collects it.
    /// </summary>
    public static void processGems(InteractionEvent type, Element[] gems) {
        if (type != InteractionEvent.Up) {
            return;
        }
        for (int i = 0; i < gems.Length; i++) {
            Element gem = gems[i];
            if (gem.focused && gem.visible) {
                Game.registerGemPickup(Game.currentSelectedLevel, i);
                setVisible(gem, false);
                if (gem.area != null) {
                    setVisible(gem.area, false);
                }
            }
        }
    }

    /// <summary>
    /// A note already collected is hidden.
    /// </summary>
    public static void initNote(Element note) {
        if (PlayerSave.current.notesCollected[Game.currentSelectedLevel] == 1) {
            setVisible(note, false);
        }
    }

    /// <summary>
    /// A tap on the note (or on its area) collects it and opens it on screen.
    /// </summary>
    public static void processNote(InteractionEvent type, Element note, Element area = null) {
        if (type == InteractionEvent.Up && note.visible && note.usable && (note.focused || (area != null && area.focused))) {
            int level = Game.currentSelectedLevel;
            Game.registerNotePickup(level);
            Game.checkForNote();
            Audio.playSound(Audio.lib.notePickup);
            Game.instance.notesScreenRefrence.ShowNote(level);
            setVisible(note, false);
            if (area != null) {
                setVisible(area, false);
            }
        }
    }

    // ---------------------------------------------------------------------------------------
    // Standard cage flows

    /// <summary>
    /// The cage turns on its base: baseRotation is a circular value whose clip turns the base,
    /// and cageRotationBase follows it.
    /// </summary>
    public static void cageBaseRotationInit(Element baseRotation, Element cageRotationBase) {
        cageRotationBase.current = cageRotationBase.commited = baseRotation.current;
    }

    /// <summary>
    /// Dragging the base sideways turns the cage. Only in AR mode, where the camera cannot orbit
    /// the cage; in normal mode the base's click volume is not picked at all.
    /// </summary>
    public static void processCageBaseRotation(InteractionEvent type, Element baseRotation, Element baseRotationCollider, Element cageRotationBase, float speed = -1f) {
        baseRotationCollider.availableInMode = GameMode.AR;
        if (baseRotationCollider.focused) {
            if (type == InteractionEvent.Drag) {
                baseRotation.current = Mathf.Repeat(baseRotation.current + speed * changeRelative.x, 1f);
            } else if (type == InteractionEvent.DragEnd) {
                baseRotation.commited = baseRotation.current;
            }
        }
        cageRotationBase.current = cageRotationBase.commited = baseRotation.current;
    }

    /// <summary>
    /// The AR build-up of the placed cage. Game raises ResetCage every frame while the cage is
    /// being animated: the first one plays the pieces (the six hello-cage parts one after the
    /// other, the masks and the base with the first), and when none of them plays any more the
    /// setup moves on to placing the cage's height.
    /// </summary>
    public static void processCagePlaceAnimation(InteractionEvent type, Element[] helloCage, Element topMask, Element cageBlack, Element cageBaseEmpty, Element hiddenBase) {
        if (type == InteractionEvent.ResetCage && cagePlaceAnimationStage != 1) {
            for (int i = 0; i < helloCage.Length; i++) {
                playAnimation(helloCage[i], 0, 1f, 0f, 0f, i == 0 ? null : helloCage[i - 1], 1, true);
            }
            playAnimation(topMask, 0, 1f, 0f, 0f, null, 1, true);
            playAnimation(cageBlack, 0, 1f, 0f, 0f, null, 1, true);
            playAnimation(cageBaseEmpty, 0, 1f, 0f, 0f, null, 1, true);
            playAnimation(hiddenBase, 0, 1f, 0f, 0f, null, 1, true);
            cagePlaceAnimationStage = 1;
        } else if (cagePlaceAnimationStage == 1) {
            bool playing = isPlaying(topMask) || isPlaying(cageBlack) || isPlaying(cageBaseEmpty) || isPlaying(hiddenBase);
            foreach (Element e in helloCage) {
                playing |= isPlaying(e);
            }
            if (!playing) {
                cagePlaceAnimationStage = 2;
                Game.currentSetupState = SetupState.MovingCage;
            }
        }
    }

    public static void processCagePlaceAnimationNew(Element[] helloCage, Element topMask, Element cageBlack, Element cageBaseEmpty, Element hiddenBase) {
        processCagePlaceAnimation(currentEventType, helloCage, topMask, cageBlack, cageBaseEmpty, hiddenBase);
    }

    /// <summary>
    /// The cage door's key. Dropping itemKey on lockCollider shows key and plays its insertion
    /// (clip 0), then the key turns on clip 1 by dragging round it, with the turning elements
    /// following. Past turnLimit it turns on by itself; when that ends the turned elements play
    /// their clips and the level is finished at finishCamera. The last argument has no effect.
    /// </summary>
    public static void processCageDoorKey(Element key, Element itemKey, Element[] keyTurnedAnimationElements, Element lockCollider, InteractionEvent type, Element[] keyTurningAnimationElements = null, Element finishCamera = null, float turnSpeed = -1.8f, float turnLimit = 0.95f, bool reservedFlag = false) {
        if (type == InteractionEvent.Update && key.current > turnLimit && key.animationClip == 1) {
            playAnimation(key, 1, 1f, 0f, 0f, null, 1, false);
            if (keyTurningAnimationElements != null) {
                foreach (Element e in keyTurningAnimationElements) {
                    playAnimation(e, e.animationClip, 1f, 0f, 0f, null, 1, false);
                }
            }
            key.usable = false;
            key.focused = false;
        }

        if ((type == InteractionEvent.Drag || type == InteractionEvent.DragEnd) && key.animationClip == 1 && key.focused) {
            float turned = dragRotate(key, turnSpeed, type);
            if (turned != float.PositiveInfinity) {
                if (keyTurningAnimationElements != null) {
                    foreach (Element e in keyTurningAnimationElements) {
                        e.current = e.commited = key.current;
                    }
                }
            } else {
                key.focused = false;
            }
        }

        if (type == InteractionEvent.Up && selectedItem == itemKey && lockCollider.hit) {
            lockCollider.usable = false;
            setVisible(key, true);
            playAnimation(key);
            removeSelectedItem();
            Audio.playSound(Audio.lib.keyInsert);
        }

        if (type == InteractionEvent.Animation) {
            if (animationEnded == key && key.animationClip == 1) {
                if (keyTurningAnimationElements != null) {
                    foreach (Element e in keyTurningAnimationElements) {
                        if (Array.IndexOf(keyTurnedAnimationElements, e) != -1) {
                            setAnimationClip(e, 1, 0f);
                        }
                    }
                }
                foreach (Element e in keyTurnedAnimationElements) {
                    playAnimation(e, e.animationClip);
                }
                // Levels 16-20 have their own cage. Read before finishLevel moves on to the next level.
                bool eagleLevel = Game.currentSelectedLevel >= 15 && Game.currentSelectedLevel <= 19;
                finishLevel(finishCamera);
                Audio.playSound(eagleLevel ? Audio.lib.level16_20BirdCageOpen : Audio.lib.birdCageOpen);
            }
            if (animationEnded == key && key.animationClip == 0) {
                setAnimationClip(key, 1, 0f);
            }
        }
    }

    public static void processCageDoorKeyNew(Element key, Element itemKey, Element[] keyTurnedAnimationElements, Element keyHole, Element[] keyTurningAnimationElements, Element finishCamera, float turnSpeed, float turnLimit = 0.95f) {
        processCageDoorKey(key, itemKey, keyTurnedAnimationElements, keyHole, currentEventType, keyTurningAnimationElements, finishCamera, turnSpeed, turnLimit);
    }

    /// <summary>
    /// Ends the level: input stops, the camera goes to camera, the level is saved as finished
    /// (with the menu's end-of-pack, end-of-game or epilogue dialog when it completes one), the
    /// bird flies away and the screen fades to the next level.
    /// </summary>
    public static void finishLevel(Element camera = null) {
        levelCompleted = true;
        if (camera != null) {
            Game.switchZoomCamera(camera);
        }

        // Each finish tells the menu afresh which dialog to show.
        Game.gameToMenu = Game.gameToMenuStartScreen();
        int level = Game.currentSelectedLevel;
        PlayerSave save = PlayerSave.current;
        if (level == Game.TutorialLevelIndex) {
            if (save.gameMode == GameMode.AR) {
                save.tutorialFinishedAR = true;
            } else {
                save.tutorialFinished = true;
            }
        } else if (level == Game.SecretLevelIndex) {
            save.secretFinished = true;
            Game.gameToMenu.epilogueFinishDialog = true;
        } else {
            int levelCount = Game.levelMapping.Length;
            int pack = level / 5;
            bool packWasFinished = allFinished(pack * 5, 5);
            bool gameWasFinished = allFinished(0, levelCount);
            save.levelsFinished[level] = 1;
            if (!packWasFinished && allFinished(pack * 5, 5)) {
                Game.gameToMenu.packFinishDialog = pack;
            }
            if (!gameWasFinished && allFinished(0, levelCount)) {
                Game.gameToMenu.gameFinishDialog = true;
            }
        }
        PlayerSave.flush();
        Game.checkForAllCages();

        if (level >= 15 && level <= 19) {
            Game.eagle.FlyAway();
        } else if (level >= 20 && level <= 24) {
            Game.dove.FlyAway();
        } else {
            Game.bird.FlyAway();
        }

        // The fade loads the next level through the Ads scene, or the level select when there is
        // no scene for it.
        Game.currentSelectedLevel = level == Game.TutorialLevelIndex ? Game.levelAfterTutorial : level + 1;
        bool specialLevel = level == Game.TutorialLevelIndex || level == Game.SecretLevelIndex;
        Game.instance.fadeScreenRefrence.fadeToBlack(FadeTo.NextLevel, specialLevel);
    }

    private static bool allFinished(int first, int count) {
        for (int i = first; i < first + count; i++) {
            if (PlayerSave.current.levelsFinished[i] == 0) {
                return false;
            }
        }
        return true;
    }

    // ---------------------------------------------------------------------------------------
    // Haptics

    /// <summary>
    /// Gives the element haptic ticks of the given strength (6 light, 10 medium, 20 heavy) when it
    /// reaches a new hotspot (Game calls vibrateElement then).
    /// </summary>
    public static void useVibration(Element e, int strength = 10) {
        vibrationStrength[e] = strength;
    }

    /// <summary>
    /// A light haptic tick, if the player has haptics on and the device supports them.
    /// </summary>
    public static void vibrate() {
        impact(6);
    }

    /// <summary>
    /// A haptic tick for an element given useVibration; nothing for any other element.
    /// </summary>
    internal static void vibrateElement(Element e) {
        int strength;
        if (vibrationStrength.TryGetValue(e, out strength)) {
            impact(strength);
        }
    }

    private static void impact(int strength) {
        if (PlayerSave.current.hapticFeedback && TapticPlugin.TapticManager.IsSupport()) {
            if (strength < 10) {
                TapticPlugin.TapticManager.Impact(TapticPlugin.ImpactFeedback.Light);
            } else if (strength < 20) {
                TapticPlugin.TapticManager.Impact(TapticPlugin.ImpactFeedback.Medium);
            } else {
                TapticPlugin.TapticManager.Impact(TapticPlugin.ImpactFeedback.Heavy);
            }
        }
    }
}
