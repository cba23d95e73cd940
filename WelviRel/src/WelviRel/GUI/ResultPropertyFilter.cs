/*
 * Walks each categorized property-grid collection and its nested items recursively, stopping early
 * when there is no current app context or stage, then returns the same list it received.
 */
using System.Collections.Generic;

namespace WelviRel.GUI
{
    class ResultPropertyFilter
    {
        private Synevan.GUI.SynevanPropertyGrid _grid;
        public ResultPropertyFilter(Synevan.GUI.SynevanPropertyGrid grid)
        {
            _grid = grid;
        }

        internal IEnumerable<Synevan.GUI.PropertyGrid.CategorizedCollection> Format( List<Synevan.GUI.PropertyGrid.CategorizedCollection> output)
        {
            foreach (var collection in output)
            {
                Correct(collection);
            }
            return  output;
        }

        private void Correct(Synevan.GUI.PropertyGrid.PropertyGridItem item)
        {
            // The null-conditional access covers both a missing app context and a missing stage,
            // and either one returns before any recursion.
            if(Synevan.App.SynevanAppContext.Current?.CurrentStage == null) { return;  }
            if (item is Synevan.GUI.PropertyGrid.CategorizedCollection c)
            {
                foreach (var child in c.Items) { Correct(child); }
            }
        }
    }
}
