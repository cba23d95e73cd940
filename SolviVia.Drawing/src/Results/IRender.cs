/*
 * Render contract that exposes its bounding Box, a Deform call, and the VTK unstructured grids it
 * holds.
 */
using System.Collections.Generic;
using Kitware.VTK;
using SolviVia.Common;
using SolviVia.Drawing.Common;
using SolviVia.Model.Results;

namespace SolviVia.Drawing.Results
{
    public interface IRender
    {
        Box GetBound();
        void Deform(double value, bool isStage);
        IEnumerable<vtkUnstructuredGrid> Grids { get; }
    }
}
