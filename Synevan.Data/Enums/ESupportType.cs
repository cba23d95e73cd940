namespace Synevan.Data
{
    public enum ESupportType
    {
        RollerZCartX,
        RollerZCartY,
        BallJoint
    }
}
