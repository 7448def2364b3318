/*
 * Component holding one public Element reference for other code to read.
 */
using UnityEngine;

public class ItemReference : MonoBehaviour {
    public Element item;
}
