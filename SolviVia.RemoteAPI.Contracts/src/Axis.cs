/*
 * Places a shape or a clip or slice plane by a point and a direction.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class Axis
    {
        public XYZ Location;
        public Direction Direction;
    }
}
