/*
 * Holds data for a target Element and has no behaviour; the Range attributes limit current and
 * commited to 0..1 in the Inspector.
 */
using UnityEngine;

public class ElementInspector : MonoBehaviour {
	
	public bool animating;
	[Range(0, 1)] public float current;
	[Range(0, 1)] public float commited;
	
	public bool visible;
	public bool usable;
	public bool hit;
	public bool focused;
	
	public Element targetElement;
}
