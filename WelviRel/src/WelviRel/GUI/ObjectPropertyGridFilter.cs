using System.Collections.Generic;
using System.Linq;
using Synevan.GUI;
using Synevan.GUI.PropertyGrid;

namespace WelviRel.GUI
{
    /// <summary>
    /// The main property grid's arrangement of an object's categories: properties regrouped by
    /// name, categories that do not apply to the analysis and advanced settings moved into their
    /// own collapsed categories, then the categories sorted and the result categories corrected
    /// </summary>
    internal class ObjectPropertyGridFilter : IPropertyGridFilter
    {
        private readonly RecategorizeFilter recategorize;
        private readonly NotRelevantToAnalysisFilter notRelevant;
        private readonly AdvancedCategoryFilter advanced;
        private readonly CategorySortFilter sort = new CategorySortFilter();
        private readonly ResultPropertyFilter results;

        public ObjectPropertyGridFilter(SynevanPropertyGrid grid)
        {
            recategorize = new RecategorizeFilter(grid);
            notRelevant = new NotRelevantToAnalysisFilter(grid);
            advanced = new AdvancedCategoryFilter(grid);
            results = new ResultPropertyFilter(grid);
        }

        public IEnumerable<CategorizedCollection> Format(IEnumerable<CategorizedCollection> input)
        {
            var output = recategorize.Format(input);
            output = notRelevant.Format(output);
            output = advanced.Format(output);
            output = sort.Format(output);
            return results.Format(output.ToList());
        }
    }
}
