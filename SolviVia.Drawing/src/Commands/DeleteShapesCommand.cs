/*
 * Setting Shapes replaces Commands with one DeleteShapeCommand per shape, in array order. Setting
 * it to null makes Select throw ArgumentNullException.
 */
using Synevan.Shared.Utilities;
using SolviVia.Data;
using SolviVia.Drawing.Controllers;
using SolviVia.Model.Geometry;
using System.Linq;

namespace SolviVia.Drawing.Commands
{
    public class DeleteShapesCommand : CompositeCommand
    {
        private Shape[] _shapes;
        public Shape[] Shapes
        {
            get
            {
                return _shapes;
            }
            set
            {
                _shapes = value;
                Commands = _shapes.Select(s => new DeleteShapeCommand { Shape = s }).ToArray();
            }
        }
    }
}
