// Stand-in for the engine's (UnityEngine) Camera and RectTransformUtility: a perspective camera
// looking down +z from its position, and the screen-to-rectangle mapping of the UI.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
        public int pixelWidth = 1920;
        public int pixelHeight = 1080;

        public static Camera main
        {
            get
            {
                foreach (var go in EngineLoop.SceneObjects())
                {
                    var camera = go.GetComponent<Camera>();
                    if (go.activeInHierarchy && camera != null)
                    {
                        return camera;
                    }
                }

                return null;
            }
        }

        float focal
        {
            get { return pixelHeight / 2f / (float)Math.Tan(fieldOfView * Math.PI / 360); }
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 d = position - transform.position;
            return new Vector3(pixelWidth / 2f + d.x * focal / d.z, pixelHeight / 2f + d.y * focal / d.z, d.z);
        }

        internal Vector3 ScreenToWorldPoint(Vector2 screen, float depth)
        {
            return transform.position + new Vector3((screen.x - pixelWidth / 2f) * depth / focal,
                (screen.y - pixelHeight / 2f) * depth / focal, depth);
        }
    }

    public static class RectTransformUtility
    {
        /// <summary>
        /// The screen point in the rectangle's local space: with no camera (an overlay canvas) the
        /// world space is the screen's pixels; with a camera the point is taken on the rectangle's plane.
        /// </summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 world = cam == null
                ? new Vector3(screenPoint.x, screenPoint.y, rect.position.z)
                : cam.ScreenToWorldPoint(screenPoint, rect.position.z - cam.transform.position.z);
            Vector3 d = world - rect.position;
            Vector3 scale = rect.lossyScale;
            localPoint = new Vector2(d.x / scale.x, d.y / scale.y);
            return true;
        }
    }

    public class Sprite : Object
    {
    }
}
