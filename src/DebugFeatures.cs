/*
 * Empty component with only a no-op constructor.
 */
using UnityEngine;

public class DebugFeatures : MonoBehaviour {
	public DebugFeatures() {
	}
}
