// Stand-in for the engine's UnityEngine.Camera: a perspective camera with no rendering. The view
// matrix looks down the transform's forward axis (-z in view space, as the engine's).
namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public float fieldOfView { get; set; } = 60f;

        public float aspect { get; set; } = 16f / 9f;

        public float nearClipPlane { get; set; } = 0.3f;

        public float farClipPlane { get; set; } = 1000f;

        public Matrix4x4 projectionMatrix
        {
            get { return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane); }
        }

        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                var world = Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one);
                return Matrix4x4.Scale(new Vector3(1, 1, -1)) * world.inverse;
            }
        }
    }
}
