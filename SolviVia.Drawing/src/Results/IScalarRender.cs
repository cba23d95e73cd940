/*
 * Fluent builder: each setter returns an IScalarRender so calls chain, e.g.
 * SetScalar(c).SetRange(r).SetVariable(v).Build(), which returns a Bitmap.
 */
using SolviVia.Model.Results;
using SolviVia.Drawing.Common;
using System.Drawing;
using Synevan;
using Synevan.Data;
using SolviVia.Common.Extensions;
using Kitware.VTK;

namespace SolviVia.Drawing.Results
{
    public interface IScalarRender
    {
        IScalarRender SetScalar(G3Color[] scalar);
        IScalarRender SetRange(ResultRange range);
        IScalarRender SetVariable(G3ResultVariable variable);
        Bitmap Build();
    }
}
