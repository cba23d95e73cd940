/*
 * Hides every shape behind the current selection by issuing one composite command that sets each
 * shape's IsHidden property to true.
 */
using Synevan;
using SolviVia.Common;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Model.Geometry;
using System.Linq;
using System.Windows.Forms;

namespace SolviVia.Drawing.Tools
{
    public class HideTool:ITool
    {
        readonly SelectionController _selectionController;
        readonly CommandContext _command;


        public HideTool(Synevan.Shared.IServiceLocator locator)
        {
            _selectionController = locator.Resolve<SelectionController>();
            _command = locator.Resolve<CommandContext>();
        }

        /// <summary>
        /// Perform hide zero|one|many objects
        /// </summary>
        public void Begin()
        {
            // Distinct collapses several selected parts of one shape into a single entry.
            var hidden = (from x in _selectionController.Selection
                         select x.Shape).Distinct().ToArray();

            // The selection is cleared even when there is nothing to hide.
            _selectionController.ClearSelection(true);

            if (hidden.IsNullOrEmpty())
                return;

            // Wrapping the changes in a CompositeCommand means all of them go through a single
            // Execute call.
            _command.Execute(new CompositeCommand
            {
                Commands = (from s in hidden
                           select new SetPropertyCommand
                           {
                               // One SetPropertyCommand is made per distinct shape, each with
                               // ChangedStageRun set to false.
                               Shape = s,
                               PropertyName = "IsHidden",
                               PropertyValue = true,
                               ChangedStageRun = false,
                           }).ToArray()
            });
        }
    }
}
