/*
 * Deletes the features listed in Features with a single command, then refreshes the current
 * selection.
 */
using Synevan.Shared;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controllers;
using SolviVia.Model;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Tools {
    public class DeleteFeatureTool : ITool {
        private CommandContext _command;

        protected readonly SelectionController _selectionController;

        public DeleteFeatureTool(IServiceLocator locator) {
            _command = locator.Resolve<CommandContext>();
            _selectionController = locator.Resolve<SelectionController>();
        }

        public void Begin() {
            _command.Execute(new DeleteFeaturesCommand(Features));

            // Re-applies the selection so it reflects the removed features.
            _selectionController.UpdateSelection(_selectionController.Selection);
        }

        /// <summary>
        /// Must be set before Begin is called.
        /// </summary>
        public D3Feature[] Features { get; set; }
    }
}
