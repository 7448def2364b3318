/*
 * Once startFade runs, this grows the centerSpot image every frame by 10000 units per second on
 * each axis. isFaded reports done once the width reaches 1000, which takes about 0.1 s from zero
 * size.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrologueFade : MonoBehaviour {
    public Image centerSpot;
    public Image background;

    bool isFading = false;
    float scaleSpeed = 10000;

    public void startFade() {
        gameObject.SetActive(true);
        isFading = true;
    }

    public bool isFaded() {
        return centerSpot.rectTransform.sizeDelta.x >= 1000;
    }

    void Update() {
        if(isFading) {
            Vector2 size = centerSpot.rectTransform.sizeDelta;
            size.x += Time.deltaTime * scaleSpeed;
            size.y += Time.deltaTime * scaleSpeed;
            centerSpot.rectTransform.sizeDelta = size;
        }
    }
}
