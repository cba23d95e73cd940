/*
 * Cuts the selected shapes with the last distinct selected shape. The partitioner's result is
 * applied as change commands, and the cutting shape is then deleted.
 */
using System.Linq;
using Synevan.Shared;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Model;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Tools {
    public class CutShapeTool : ITool {
        private readonly SelectionController _selectionController;
        private readonly CommandContext _commandContext;
        private readonly Stage _stage;
        private readonly Partitioner _partitioner;

        public CutShapeTool(IServiceLocator locator) {
            _selectionController = locator.Resolve<SelectionController>();
            _commandContext = locator.Resolve<CommandContext>();
            _stage = locator.Resolve<Stage>();
            _partitioner = locator.Resolve<Partitioner>();
        }


        /// <summary>
        /// Will cut all selected solids with the last solid
        /// </summary>
        public void Begin() {
            var shapes = _selectionController.Selection.Select(s => s.Shape).Distinct().ToList();
            // Index of the cutting shape. If fewer than two distinct shapes are selected, nothing
            // happens. For example, items on shapes A, A, B give [A, B], so ci is 1 and A is cut
            // by B.
            int ci = shapes.Count - 1;
            if (ci <= 0) return;
            var holder = shapes[ci]; // Cutting tool
            var solids = shapes.Take(ci).ToList();
            var res = _partitioner.Cut(solids, holder);

            // A null result from Cut leaves the selection and the model unchanged.
            if (res != null) {
                // The selection is cleared before the change and delete commands run.
                _selectionController.ClearSelection(true);
                _commandContext.ExecuteAll(Cmd.Change(res));
                _commandContext.Execute(Cmd.DeleteShape(holder));
            }
        }


    }
}
