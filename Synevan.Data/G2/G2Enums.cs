namespace Synevan.Data
{
    /// <summary>The element code of a plane finite-element model.</summary>
    public enum EFECode
    {
        CPE4,
        CPE6D,
        CPE6G,
        CAX6G,
        Axisymmetric
    }

    /// <summary>How a joint element joins its sides: tied, as a slave of one side, or leaky.</summary>
    public enum EFEJointType
    {
        Tie,
        Slave,
        Leaky
    }

    /// <summary>The shape of the elastic zone around a pile.</summary>
    public enum EElasticZone
    {
        None,
        Circle
    }

    /// <summary>What a flow boundary condition fixes.</summary>
    public enum EFlowBCType
    {
        eFixedHead,
        eFixedPressure,
        WaterPressure = eFixedPressure
    }
}
