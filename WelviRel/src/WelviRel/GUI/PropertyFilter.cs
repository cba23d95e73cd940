/*
 * Reshapes the list of categories a property grid shows, through four filters whose Format methods
 * each take a category sequence and return one. The first filter moves categories into a collapsed
 * "not relevant" category when the grid's selected shape is in the current stage and the stage's
 * analysis type is listed for that category. The second filter moves chosen categories and
 * non-basic properties into a collapsed advanced category. The third filter splits certain
 * categories of features or structural materials into new categories by property name, and the
 * sort filter orders categories by weight. The sort filter places the two collapsed categories
 * last only when it runs after the filters that create them.
 */
using Synevan;
using Synevan.Data;
using Synevan.GUI.PropertyGrid;
using Synevan.Shapes;
using Synevan.Localize.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dat = Synevan.Localize.Resources.Dat;
using Anl = Synevan.Localize.Resources.Anl;
using Shared=Synevan.Shared;
using App=Synevan.App;
using static Synevan.Shared.Localizer;
using GUI=Synevan.GUI;

namespace WelviRel.GUI
{
    /// <summary>
    /// Each category is matched by its displayed text against a table, and the stage's analysis
    /// type is then looked up in that category's set. Example: a Solid material's Strength
    /// category, when the analysis type is Stiffness, is moved to the not-relevant category.
    /// </summary>
    internal class NotRelevantToAnalysisFilter
    {
        /// <summary>
        /// property grid category name is key
        /// list of blacklisted analysis types is value
        /// </summary>
        private Dictionary<string, HashSet<EAnalysisType>> _notRevelantSolidMaterials = new Dictionary<string, HashSet<EAnalysisType>>() {
            // solid materials stiffness
            {
                Anl.Stiffness,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound,
                    EAnalysisType.FiniteElement,
                    EAnalysisType.PermanentLoading
                }
            },

            // solid materials strength
            {
                Anl.Strength,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound,
                    EAnalysisType.Stiffness
                }
            },

            // solid materials tension
            {
                Anl.Tension_Cut_Off,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound
                }
            },
            {
                Anl.Flow_Rule,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound,
                    EAnalysisType.Stiffness,
                    EAnalysisType.FiniteElement,
                    EAnalysisType.PermanentLoading
                }
            },
            // solid materials weights
            {
                Anl.Unit_weights,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium
                }
            },
            {
                Anl.Unit_weight,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium
                }
            },

            // initial conditions
            {
                Anl.Initial_Conditions,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound,
                    EAnalysisType.FiniteElement,
                    EAnalysisType.PermanentLoading
                }
            },
            // hydraulic model
            {
                Anl.Hydraulic_Model,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium
                }
            }
        };
        /// <summary>
        /// Used for Structural components and for materials whose category is neither Solid nor
        /// Liner. Example: a Structural component's Piles category is moved when the analysis is
        /// UpperBound, but stays visible under FiniteElement.
        /// </summary>
        private Dictionary<string, HashSet<EAnalysisType>> _notRevelantFeaturesMaterials = new Dictionary<string, HashSet<EAnalysisType>>() {
            // stiffness
            {
                Anl.Stiffness,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound,
                    EAnalysisType.Strength,
                    EAnalysisType.FiniteElement,
                    EAnalysisType.PermanentLoading
                }
            },

            // strength
            {
                Anl.Strength,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound,
                    EAnalysisType.Strength,
                    EAnalysisType.Stiffness
                }
            },

            // piles
            {
                Anl.Piles,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound,
                    EAnalysisType.Strength
                }
            },

            // soil piles poredwall
            {
                Anl.Soil_Pile_Stiffness,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound,
                    EAnalysisType.Strength,
                    EAnalysisType.FiniteElement,
                    EAnalysisType.PermanentLoading
                }
            },
            {
                Anl.Soil_Pile_Strength,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound,
                    EAnalysisType.Strength,
                    EAnalysisType.Stiffness
                }
            },

            // elastic zone
            {
                Dat.Cat_ElasticZone,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound,
                    EAnalysisType.Strength,
                    EAnalysisType.FiniteElement,
                    EAnalysisType.PermanentLoading
                }
            },
            // weights
            {
                Anl.Unit_weights,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                }
            },
            {
                Anl.Unit_weight,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                }
            },
            // prestress
            {
                Dat.Cat_Prestress,
                new HashSet<EAnalysisType>() {
                    EAnalysisType.LimitEquilibrium,
                    EAnalysisType.UpperBound,
                    EAnalysisType.Strength,
                    EAnalysisType.FiniteElement,
                    EAnalysisType.PermanentLoading
                }
            }
        };
        /// <summary>
        /// The grid supplies the selected object and is passed as owner to every category these
        /// filters create.
        /// </summary>
        private readonly Synevan.GUI.SynevanPropertyGrid _grid;

        public NotRelevantToAnalysisFilter(Synevan.GUI.SynevanPropertyGrid grid)
        {
            _grid = grid;
        }

        /// <summary>
        /// Read from the application context on each access, so the check follows whichever stage
        /// is current at call time.
        /// </summary>
        private Stage Stage
        {
            get
            {
                return Synevan.App.SynevanAppContext.Current.CurrentStage;
            }
        }
        /// <summary>
        /// Returns true only when the selected object is a SynevanShape held in the current stage's
        /// data. For a CombinedShape, every member must be in the data, and a combined shape with
        /// no members passes, because All is true on an empty sequence. Any selection that is null
        /// or not a shape gives false, which makes Format return its input unchanged.
        /// </summary>
        private bool IsSelectingShape()
        {
            var me = _grid.SelectedObject as SynevanShape;
            if (me == null)
            {
                return false;
            }
            // it can be shape or combined shape
            if (me is CombinedShape)
            {
                var ret = (me as CombinedShape).Shapes.All(i => Stage.Data.Contains(i));
                return ret;
            }
            var r = Stage.Data.Contains(me);
            return r;
        }
        /// <summary>
        /// Collects the categories to hide in one pass, then builds a new list only if at least one
        /// category was collected. The analysis type comes from the same current stage that
        /// IsSelectingShape checks.
        /// </summary>
        public IEnumerable<CategorizedCollection> Format(IEnumerable<CategorizedCollection> input)
        {
            var analysis = Synevan.App.SynevanAppContext.Current.CurrentStage;
            var revelant = new List<CategorizedCollection>();

            if (IsSelectingShape())
            {
                // select categories
                foreach (CategorizedCollection i in input)
                {
                    // The displayed text must equal a table key exactly for a category to be
                    // considered.
                    var catname = i.Category.DisplayedText();

                    // key component of item, we are interested in
                    var comp = i.Items.Cast<SimpleProperty>().Select(x => (object)x.Component).FirstOrDefault();

                    // check material or feature, feature has same attributes as material right now
                    var mat = comp as Material;
                    // The component comes from the first item only, so a category with mixed
                    // components is judged by that first item. An empty category yields null and
                    // is kept. An item that is not a SimpleProperty makes the Cast throw.
                    var feat = comp as Structural;

                    // we need to hide this category
                    if (mat is Material)
                    {
                        // Solid and Liner materials consult only the solid table and then skip the
                        // shared check. Because of that, a Solid material's category such as Piles
                        // stays visible even though the feature table lists it.
                        if (mat.Category == EMaterialCategory.Solid || mat.Category == EMaterialCategory.Liner)
                        {
                            if (_notRevelantSolidMaterials.ContainsKey(catname) && _notRevelantSolidMaterials[catname].Contains(analysis.AnalysisType))
                            {
                                // item is not revelant
                                revelant.Add(i);
                            }
                            // The continue runs whether or not the category was collected, so a
                            // Solid or Liner material never reaches the feature table.
                            continue;
                        }
                    }

                    // it can be material or feature
                    if (mat is Material || feat is Structural)
                    {
                        // Plate, Pile or other non-solid materials and Structural components share
                        // this table. Example: a Plate material's Strength category is moved when
                        // the analysis type is Strength.
                        if (_notRevelantFeaturesMaterials.ContainsKey(catname) && _notRevelantFeaturesMaterials[catname].Contains(analysis.AnalysisType))
                        {
                            // item is not revelant
                            revelant.Add(i);
                        }
                    }
                }
            }




            // if there is any revelant item, add extra category
            if (revelant != null && revelant.Count != 0)
            {
                // The list is copied so the caller's sequence is not modified. RemoveItems is
                // given the collected categories, and a collapsed category holding them is
                // appended.
                var output = input.ToList();
                output.RemoveItems(revelant);
                // Its title must match the key with weight 9 in CategorySortFilter for it to sort
                // last.
                var cat = new CategorizedCollection(Texto.Not_relevant_to_analysis, _grid) {
                    Expanded = false
                };
                cat.Items.AddRange(revelant);
                output.Add(cat);
                return output;
            }
            // The same input instance comes back when no shape is selected or nothing was
            // collected.
            return input;
        }
    }

    /// <summary>
    /// Works in two steps: whole categories named in the advanced set move first, then the
    /// remaining categories listed in the basic table are split. Both results go into one collapsed
    /// advanced category.
    /// </summary>
    internal class AdvancedCategoryFilter
    {
        // categories which should be moved to advanced settings
        private HashSet<string> _advancedItems = new HashSet<string> {
            Dat.Cat_Drainage,
            Anl.Compression_Cap,
            Tr(Anl.Fissures)
        };
        /// <summary>
        /// Keys are category names, and values are the property names that stay in place. Every
        /// other SimpleProperty in that category moves. Example: a Hydraulic Model category with
        /// kx, ky and a third property keeps kx and ky, and the third moves.
        /// </summary>
        private Dictionary<string, HashSet<string>> _basicProperties= new Dictionary<string, HashSet<string>>() {
            {
                Anl.Hydraulic_Model,
                new HashSet<string>() {
                    "kx",
                    "ky"
                }
            },
            {
                Anl.Initial_Conditions,
                new HashSet<string>() {
                    "K0"
                }
            },
            {
                Anl.Tension_Cut_Off,
                new HashSet<string>() {
                    "UseTensionCutOff"
                }
            }
        };
        private readonly Synevan.GUI.SynevanPropertyGrid _grid;
        
        public AdvancedCategoryFilter(Synevan.GUI.SynevanPropertyGrid grid)
        {
            _grid = grid;
        }
        public IEnumerable<CategorizedCollection> Format(IEnumerable<CategorizedCollection> input)
        {
            // The copy is what gets edited and returned; the input sequence itself is left as it
            // was.
            var output = input.ToList();
            // select items to move to advanced section
            var tomove = input
                .Where(i => i.MovingToAdvanceSettings())
                .Where(i => _advancedItems.Contains(i.Category.DisplayedText()))
                .ToList();

            // create advanced category
            var advCat = new CategorizedCollection(Texto.Advanced_Settings, _grid) {
                Expanded = false
            };

            // A category moves only when MovingToAdvanceSettings is true and its displayed text is
            // in the advanced set. Moved categories are nested whole as items of the advanced
            // category.
            if (tomove.Count != 0)
            {
                tomove.ForEach(i => output.Remove(i));
                tomove.ForEach(i => advCat.Items.Add(i));
            }

            // This runs over the copy after whole categories were removed, so a moved category is
            // not split again. Only each category's Items change inside the loop, never the list
            // being enumerated.
            foreach(var cat in output)
            {
                // select advanced items from same category:
                // - there is in _basicProperties advanced category,
                // - current category must be in _basicProperties items.
                // if it is Category->Property then move
                var catname = cat?.Category.DisplayedText();
                if (_basicProperties.ContainsKey(catname))
                {
                    // items to keep
                    var basic = _basicProperties[catname];

                    // items to be recatergorized
                    var toMove = cat.Items
                        .Where(x => x is SimpleProperty)
                        .Cast<SimpleProperty>()
                        .Where(x => !basic.Contains(x.Property.Name))
                        .ToList();

                    // Items that are not SimpleProperty stay in place, and names are compared
                    // exactly. Example: a Tension Cut-Off category with UseTensionCutOff and two
                    // other properties moves those two and keeps UseTensionCutOff.
                    if (toMove.Count != 0)
                    {
                        // remove items from current category and add them to advance category
                        toMove.ForEach(x => cat.Items.Remove(x));

                        // create new category with items
                        var clone = new CategorizedCollection(cat.Category, _grid);
                        // The clone reuses the original Category, so inside the advanced section
                        // the moved properties appear under the same heading they left.
                        toMove.ForEach(x => clone.Items.Add(x));
                        advCat.Items.Add(clone);

                        // category now contains only basic items
                    }
                }
            }

            // add category to output
            if (advCat.Items.Count != 0)
            {
                // An empty advanced category is never added. Its final position depends on
                // CategorySortFilter's weight of 8 for this title.
                output.Add(advCat);
            }
            
            return output;
        }
    }
    

    internal class CategorySortFilter
    {
        /// <summary>
        /// Keys are fixed literals except the last two, which match the titles the other filters
        /// create. A category missing from the table weighs 0. It therefore lands after Material
        /// (-0.1) and before Stiffness (2). Duplicate names would make ToDictionary throw when the
        /// type initializes.
        /// </summary>
        private static Dictionary<string, Cat> _config = new Cat[] {
            new Cat("General", -0.2),
            new Cat("Material", -0.1),

            // main items
            new Cat("Stiffness", 2),
            new Cat("Strength", 3),
            new Cat("Flow Rule", 3.1),
            new Cat("Tension Cut-Off", 3.2),
            new Cat("Unit weight", 4),
            new Cat("Unit weights", 4.1),
            new Cat("Initial Conditions", 4.2),
            new Cat("Hydraulic Model", 4.3),
            
            new Cat("Drainage", 5),
            new Cat("Geometry", 6),
            new Cat("Prestress", 7),
            new Cat("Interface +", 7.1),
            new Cat("Interface -", 7.2),
            new Cat("Hinges", 7.3),

            // - need to be last
            new Cat(Texto.Advanced_Settings, 8),
            new Cat(Texto.Not_relevant_to_analysis, 9)
        }
        .ToDictionary(i => i.Name, v => v);

        public IEnumerable<CategorizedCollection> Format(IEnumerable<CategorizedCollection> input)
        {
            // OrderBy is stable and deferred, so categories with equal weight keep their input
            // order, and the weights are read when the result is enumerated. Example: Strength
            // (3), an unknown category (0) and Advanced Settings (8) come out as unknown,
            // Strength, Advanced Settings.
            return input.OrderBy(i => _config.ContainsKey(i.Category.DisplayedText()) ? _config[i.Category.DisplayedText()].Weight : 0);
        }
        private class Cat
        {
            public Cat(string name, double weight)
            {
                Name = name;
                Weight = weight;
            }
            public string Name { get; private set; }
            public double Weight { get; private set; }
        }
    }
    internal class RecategorizeFilter
    {
        /// <summary>
        /// The table is flattened into a map from each property name to its target Cat, so a
        /// property name listed under two Cats would make ToDictionary throw. Each Cat exists once
        /// and is later used as a dictionary key by reference.
        /// </summary>
        private static Dictionary<string, Cat> _config = new Cat[] {
            // stiffness
            new Cat("Stiffness", weight: 0, items: new string[] {
                "ParSet",
                "NormalStiffness",
                "BendingStiffness",
                "ElasticModulus",
                "RotationalStiffness"
            }),
            // strength
            new Cat("Strength", weight: 1, items: new string[] {
                "YieldOption",
                "n0",
                "m0",
                "Sigma0"
            }),
            // weights
            new Cat("Unit weights", weight: 2, items: new string[] {
                "Weight"
            }),
            // drainage
            new Cat("Drainage", weight: 3, items: new string[] {
                "Permeable"
            }),
            // geometry
            new Cat("Geometry", weight: 4, items: new string[] {
                "CrossArea",
                "PlasticModulus",
                "MomentInertia",
                "Spacing",
                "EquivLength",
                "InclinationAngle"
            })
        }
        .SelectMany(i => i.Items.Select(j => new KeyValuePair<string, Cat>(j, i)))
        .ToDictionary(i => i.Key, v => v.Value);

        private readonly Synevan.GUI.SynevanPropertyGrid _grid;
        /// <summary>
        /// Only categories with one of these displayed texts are ever split.
        /// </summary>
        private HashSet<string> _recatgorizing = new HashSet<string>() { "Model Parameters", "Fixed End Anchor" };
        public RecategorizeFilter(Synevan.GUI.SynevanPropertyGrid grid)
        {
            _grid = grid;
        }
        /// <summary>
        /// True only when the category name is in the set and each item's component is a
        /// SynevanFeature or a Material of category Plate, Geogrid, Pile or PoreWall. An item that
        /// is not a SimpleProperty yields false. A category with no items passes, because All is
        /// true on an empty sequence.
        /// </summary>
        public bool Recategorizing(CategorizedCollection me)
        {
            // check if we can recategorize current category at all
            if (!_recatgorizing.Contains(me.Category.DisplayedText()))
            {
                return false;
            }

            // all items must be features or structural materials
            var any =
                me.Items
                .Select(i => new { i, f = (i as SimpleProperty)?.Component as SynevanFeature })
                .Select(a => new { a, v = (a.i as SimpleProperty)?.Component as Material })
                .Select(a => a.a.f != null
                    || a.v?.Category == EMaterialCategory.Plate
                    || a.v?.Category == EMaterialCategory.Geogrid
                    || a.v?.Category == EMaterialCategory.Pile
                    || a.v?.Category == EMaterialCategory.PoreWall)
                .All(x => x);



            return any;
        }

        public IEnumerable<CategorizedCollection> Format(IEnumerable<CategorizedCollection> input)
        {
            // pick categories to recategorize
            var recat = input.Where(i => Recategorizing(i)).ToList();

            // there is nothing to recategorize
            if (recat.Count == 0)
            {
                // The unchanged input instance is returned when no category qualifies.
                return input;
            }

            // create new categories
            var newCats = new Dictionary<Cat, CategorizedCollection>();
            
            // create output
            var output = input.ToList();

            // recategorize
            foreach(var cat in recat)
            {
                // remove original category
                output.Remove(cat);

                // rearange items
                foreach (var item in cat.Items)
                {
                    // get name of item
                    var name = ((item as SimpleProperty)?.Property)?.Name;

                    // check if item should be recategorized
                    if (_config.ContainsKey(name))
                    {
                        // get category for item
                        var newcat = _config[name];

                        // create new category
                        if (!newCats.ContainsKey(newcat))
                        {
                            // One new category is made per target Cat and shared across all split
                            // categories, so properties from several sources merge. Items whose
                            // names are not in the map are not placed anywhere, since their source
                            // category was removed. Example: Model Parameters holding
                            // ElasticModulus, Weight and Foo yields Stiffness with ElasticModulus
                            // and Unit weights with Weight, and Foo is dropped.
                            var builder = new CategorizedCollection(newcat.Name, _grid);
                            newCats[newcat] = builder;
                        }
                        
                        // recategorize
                        newCats[newcat].Items.Add(item);
                    }
                }
            }

            // append new categories in given order
            newCats.Keys.OrderBy(i => i.Weight).ToList().ForEach(i => {
                // The new categories are appended after all remaining ones, in Cat weight order 0
                // to 4. CategorySortFilter may reorder them again by its own weights for these
                // names.
                output.Add(newCats[i]);
            });

            // done
            return output;
        }

        private class Cat
        {
            /// <summary>
            /// Items receives the property names whose SimpleProperty entries move into the
            /// category named here.
            /// </summary>
            public Cat(string name, int weight, params string[] items)
            {
                Name = name;
                Weight = weight;
                Items = items;
            }
            /// <summary>
            /// The empty-array initializer is always replaced, since the only constructor assigns
            /// Items.
            /// </summary>
            public string[] Items { get; private set; } = new string[0];
            public string Name { get; private set; }
            public int Weight { get; private set; }
        }
    }
}
