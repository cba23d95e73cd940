/*
 * Deletes the shapes behind the current selection through one DeleteShapesCommand. A selection
 * entry counts when it was made in Composition mode, or when its topology is a partner of its
 * shape's whole topology; other sub-part picks are skipped. When anything qualifies, highlight and
 * selection are cleared before the command runs.
 */
using SolviVia.Common;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Model.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SolviVia.Drawing.Tools
{
    /// <summary>
    /// Implementation of delete key logic
    /// </summary>
    public class DeleteTool :ITool
    {
        private readonly SelectionController _selectionController;

        private readonly Common.AppContext _appContext;
        private readonly CommandContext _commandContext;
        private HilightController _hilightController;


        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="locator"></param>
        public DeleteTool(Synevan.Shared.IServiceLocator locator)
        {
            _selectionController = locator.Resolve<SelectionController>();
            _hilightController = locator.Resolve<HilightController>();
            _appContext = locator.Resolve<Common.AppContext>();
            _commandContext = locator.Resolve<CommandContext>();
        }

        /// <summary>
        /// Perform delete zero|one|many objects
        /// </summary>
        public void Begin()
        {
            List<Shape> deleted = new List<Shape>();
            foreach (var s in _appContext.Selection)
            {
                if (s.Kind == Common.SelectMode.Composition)
                {
                    deleted.Add(s.Shape);
                }
                else
                {
                    if (s.Topo.IsPartner(s.Shape.Topo))
                    {
                        deleted.Add(s.Shape);
                    }
                }
            }
            // With nothing to delete, the selection and highlight stay as they were.
            if (deleted.Count == 0)
                return;

            _hilightController.ClearHilight();
            _selectionController.ClearSelection(true);

            // All qualifying shapes go into a single command. A shape selected through several
            // entries appears once per entry.
            _commandContext.Execute(new DeleteShapesCommand { Shapes = deleted.ToArray() });
        }
    }
}
