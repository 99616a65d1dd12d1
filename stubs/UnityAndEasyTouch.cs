// Plain stand-ins for the Unity engine and the EasyTouch package; Program.cs sets their state.
using UnityEngine;

namespace UnityEngine
{
    public class MonoBehaviour { }
    public static class Time { public static int frameCount; }
    public struct Vector2 { }
    public struct Vector3
    {
        public static Vector3 zero;
        /// <summary>
        /// Always gives a zero vector and ignores its argument, unlike Unity, which keeps the x and
        /// y of the Vector3.
        /// </summary>
        public static implicit operator Vector2(Vector3 vector) => new();
    }
}

namespace HedgehogTeam.EasyTouch
{
    public class Gesture { }
    public static class EasyTouch { public static Action<Gesture> On_DoubleTap; }

    public static class ETCInput
    {
        public static Dictionary<string, int> DownFrame = new(), UpFrame = new();
        public static Dictionary<string, float> Axis = new();

        public static bool GetButton(string name) => DownFrame.GetValueOrDefault(name) > UpFrame.GetValueOrDefault(name);
        public static bool GetButtonDown(string name) => DownFrame.GetValueOrDefault(name) == Time.frameCount;
        public static bool GetButtonUp(string name) => UpFrame.GetValueOrDefault(name) == Time.frameCount;
        public static float GetAxis(string name) => Axis.GetValueOrDefault(name);
    }
}
