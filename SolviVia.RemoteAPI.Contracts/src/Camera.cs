/*
 * The result view's camera, read by GetResultViewCamera and set by SetResultViewCamera.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class Camera
    {
        public XYZ Location;
        public XYZ LookAt;
        public Vector Up;
        public double ParallelScale;
    }
}
