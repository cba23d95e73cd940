/*
 * Four kinds numbered 0 to 3, from Plane to Tensor.
 */
namespace Synevan.Data
{
    public enum EResVarType
    {
        Plane,
        Scalar,
        Vector,
        Tensor
    }
}
