/*
 * Configures the Animator on the same object at start by copying the serialized offset and speed
 * into its Offset and Speed float parameters; an Animator must be attached, since GetComponent
 * returns null otherwise and the SetFloat calls throw.
 */
using UnityEngine;

public class LowPolyBird : MonoBehaviour
{
    //================================================================================
    //Data
    //================================================================================
    public enum LowPolyTextureColor { Blue, Yellow, Red};
    [SerializeField] private float offset;
    [SerializeField] private float speed;

    //================================================================================
    //Functions
    //================================================================================

    // Use this for initialization
    void Start ()
    {
        Animator animator = GetComponent<Animator>();

        animator.SetFloat("Offset", offset);
        animator.SetFloat("Speed", speed);
    }

    public void changeTexture(LowPolyTextureColor color)
    {
    }

}
