/*
 * Stores one Element reference on a GameObject and has no behaviour.
 */
using UnityEngine;

public class ElementReference : MonoBehaviour {
	
	public Element reference;
}
