/*
 * Input tool that also takes typed values: a whole number, a dimension or a 3D point.
 */
using Synevan.Shared;
using SolviVia.Common;
using SolviVia.Drawing.Common;

namespace SolviVia.Drawing.Tools
{
    public interface ICreatorTool : IInputTool
    {
        void SubmitNumber(int n);

        void SubmitDimension(double d);

        void SubmitPoint(Point3D p);
    }
}
