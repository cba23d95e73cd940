/*
 * Five support kinds numbered 0 to 4, from RollerZCartX to Flow.
 */
namespace Synevan.Data
{
    public enum ESupportType
    {
        RollerZCartX,
        RollerZCartY,
        BallJoint,
        FixedXZ,
        Flow
    }
}
