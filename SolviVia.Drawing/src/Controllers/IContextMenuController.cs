/*
 * Contract with a single method, which is given the mouse event data of a right click.
 */
using SolviVia.Common.Interfaces;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Tools;
using SolviVia.Drawing.Visuals;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Controllers
{
    public interface IContextMenuController
    {
        void RightClick(MouseEventData e);
    }
}
