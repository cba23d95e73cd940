/*
 * Joins the distinct shapes of the current selection into one with Partitioner.Join and commits
 * the result as a single change command. The selection is cleared only when the join returns a
 * change set.
 */
using System.Linq;
using Synevan.Shared;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model;

namespace SolviVia.Drawing.Tools
{
    public class JoinShapeTool : ITool
    {
        private readonly SelectionController _selectionController;
        private readonly CommandContext _commandContext;
        private readonly Stage _stage;
        private readonly ILogger _logger;
        private readonly Partitioner _partitioner;

        public JoinShapeTool(IServiceLocator locator)
        {
            _selectionController = locator.Resolve<SelectionController>();
            _commandContext = locator.Resolve<CommandContext>();
            _stage = locator.Resolve<Stage>();
            _logger = locator.Resolve<ILogger>();
            _partitioner = locator.Resolve<Partitioner>();
        }

        public void Begin()
        {
            var items = _selectionController.Selection.Select(s => s.Shape).Distinct().ToList();
            // count is both the number of shapes to drop and the index of the kept one. For a
            // selection A, B, C it is 2, so C is kept and A and B are dropped. With fewer than two
            // distinct shapes it is zero or below and nothing happens.
            var count = items.Count - 1;
            if (count <= 0) return;
            var keepShape = items[count];
            var drops = items.Take(count).ToList();
            var changes = _partitioner.Join(drops, keepShape);
            if (changes != null)
            {
                _selectionController.ClearSelection(true);
                _commandContext.ExecuteAll(Cmd.Change(changes));
            }
        }
    }
}
