// Stand-in for the Unity engine, written for this project from the calls the scripts make.
// Nothing is rendered: what OnGUI draws is recorded for the host to print.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Only the plane part that GUI rotation uses: x' = m00 x + m01 y + m03, y' = m10 x + m11 y + m13.</summary>
    public struct Matrix4x4
    {
        public float m00, m01, m03;
        public float m10, m11, m13;

        public static Matrix4x4 identity { get { return new Matrix4x4 { m00 = 1, m11 = 1 }; } }

        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            return new Matrix4x4
            {
                m00 = a.m00 * b.m00 + a.m01 * b.m10,
                m01 = a.m00 * b.m01 + a.m01 * b.m11,
                m03 = a.m00 * b.m03 + a.m01 * b.m13 + a.m03,
                m10 = a.m10 * b.m00 + a.m11 * b.m10,
                m11 = a.m10 * b.m01 + a.m11 * b.m11,
                m13 = a.m10 * b.m03 + a.m11 * b.m13 + a.m13,
            };
        }
    }

    public static class GUI
    {
        public static Matrix4x4 matrix = Matrix4x4.identity;

        /// <summary>What OnGUI drew in the last frame, with the rotation in degrees that the matrix held.</summary>
        public static readonly List<(Rect position, Texture2D image, float angle)> drawn = new List<(Rect, Texture2D, float)>();

        public static void DrawTexture(Rect position, Texture2D image)
        {
            drawn.Add((position, image, (float)(Math.Atan2(matrix.m10, matrix.m00) * 180 / Math.PI)));
        }
    }

    public static class GUIUtility
    {
        /// <summary>Turns what is drawn next by angle degrees about pivot.</summary>
        public static void RotateAroundPivot(float angle, Vector2 pivot)
        {
            float cos = (float)Math.Cos(angle * Math.PI / 180), sin = (float)Math.Sin(angle * Math.PI / 180);
            var rotation = new Matrix4x4
            {
                m00 = cos, m01 = -sin, m03 = pivot.x - cos * pivot.x + sin * pivot.y,
                m10 = sin, m11 = cos, m13 = pivot.y - sin * pivot.x - cos * pivot.y,
            };
            GUI.matrix = rotation * GUI.matrix;
        }
    }
}
