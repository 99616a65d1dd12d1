/*
 * Declares the abstract queries a character makes for input, each by name: button held, pressed,
 * released or double-pressed, axis and raw axis values, plus the mouse position.
 */
using UnityEngine;

namespace Opsive.ThirdPersonController.Input
{
    /// <summary>
    /// The input that a character reads.
    /// </summary>
    public abstract class PlayerInput : MonoBehaviour
    {
        public abstract bool GetButton(string name);
        public abstract bool GetButtonDown(string name);
        public abstract bool GetButtonUp(string name);
        public abstract bool GetDoublePress(string name);
        public abstract float GetAxis(string name);
        public abstract float GetAxisRaw(string name);
        public abstract Vector2 GetMousePosition();
    }
}
