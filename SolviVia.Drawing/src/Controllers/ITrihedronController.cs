/*
 * Contract with a single method, which is given a Camera on every update call.
 */
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Commands;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Controls;

namespace SolviVia.Drawing.Controllers
{
    public interface ITrihedronController
    {
        void Update(Camera camera);
    }
}
