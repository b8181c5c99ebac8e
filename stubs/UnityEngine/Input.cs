// Stand-in for the Unity engine, written for this project from the calls the scripts make.
// There is no device: the host sets the screen and, before each frame, the input of that frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled,
    }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static Vector3 mousePosition;

        /// <summary>Set by the host: the left button went down, or up, in this frame.</summary>
        public static bool mouseDown, mouseUp;

        /// <summary>Set by the host: each axis's value from now on.</summary>
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && mouseDown;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && mouseUp;
        }

        public static float GetAxis(string axisName)
        {
            axes.TryGetValue(axisName, out float value);
            return value;
        }

        public static bool GetButton(string buttonName)
        {
            return GetAxis(buttonName) != 0;
        }
    }

    public static class Screen
    {
        public static int width;
        public static int height;
    }
}
