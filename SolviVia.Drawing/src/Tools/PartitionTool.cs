/*
 * Partitions the distinct shapes of the current selection against each other with
 * Partitioner.Partition and commits the returned change set as one command.
 */
using System.Linq;
using Synevan.Shared;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model;

namespace SolviVia.Drawing.Tools
{
    public class PartitionTool : ITool
    {
        private readonly SelectionController _selectionController;
        private readonly CommandContext _commandContext;
        private readonly Partitioner _partitioner;

        public PartitionTool(IServiceLocator locator)
        {
            _selectionController = locator.Resolve<SelectionController>();
            _commandContext = locator.Resolve<CommandContext>();
            _partitioner = locator.Resolve<Partitioner>();
        }

        public void Begin()
        {
            var items = _selectionController.Selection.Select(s => s.Shape).Distinct().ToArray();
            var changes = _partitioner.Partition(items);
            // A null change set leaves the selection and the stage untouched; otherwise the
            // selection is cleared before the command runs.
            if (changes != null)
            {
                _selectionController.ClearSelection(true);
                _commandContext.ExecuteAll(Cmd.Change(changes));
            }
        }
    }
}
