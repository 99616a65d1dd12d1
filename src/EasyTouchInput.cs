/*
 * Answers the controller's input queries from EasyTouch. Button and axis reads go to ETCInput,
 * while double presses come from the frame of EasyTouch's double-tap event, which is subscribed
 * only while the component is enabled. A flag blocks button and double-press reads but not axis
 * reads.
 */
using UnityEngine;
using HedgehogTeam.EasyTouch;

namespace Opsive.ThirdPersonController.Input
{
    /// <summary>
    /// Uses event hooks from EasyTouch to determine input.
    /// </summary>
    public class EasyTouchInput : PlayerInput
    {
        /// <summary>
        /// Starting at -2 keeps GetDoublePress false before any tap, since frameCount minus -2 is
        /// always above 1.
        /// </summary>
        private int m_DoubleTapFrame = -2;
        private bool m_AllowGameplayInput = true;

        private void OnEnable()
        {
            EasyTouch.On_DoubleTap += OnDoubleTap;
        }
        private void OnDisable()
        {
            EasyTouch.On_DoubleTap -= OnDoubleTap;
        }

        public override bool GetButton(string name)
        {
            return m_AllowGameplayInput ? ETCInput.GetButton(name) : false;
        }

        public override bool GetButtonDown(string name)
        {
            return m_AllowGameplayInput ? ETCInput.GetButtonDown(name) : false;
        }

        public override bool GetButtonUp(string name)
        {
            return m_AllowGameplayInput ? ETCInput.GetButtonUp(name) : false;
        }
        public override bool GetDoublePress(string name)
        {
            // Every button name reads true on the tap's frame and the next; a tap on frame 10
            // reads true on frames 10 and 11.
            return m_AllowGameplayInput ? (Time.frameCount - m_DoubleTapFrame <= 1) : false;
        }
        public override float GetAxis(string name)
        {
            return ETCInput.GetAxis(name);
        }
        public override float GetAxisRaw(string name)
        {
            // Raw reads return the same value as GetAxis.
            return ETCInput.GetAxis(name);
        }
        public override Vector2 GetMousePosition()
        {
            return Vector3.zero;
        }

        private void OnDoubleTap(Gesture gesture)
        {
            // Capture the frame in which the double tap happened.
            m_DoubleTapFrame = Time.frameCount;
        }
        /// <summary>
        /// While false, button and double-press reads return false until this is set true again.
        /// </summary>
        private void AllowGameplayInput(bool allow)
        {
            m_AllowGameplayInput = allow;
        }
    }
}
