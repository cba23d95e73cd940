/*
 * Turns the current selection into model features and applies them as one undoable composite
 * command. Begin asks MakeFeatures for features. By default it keeps the selection items allowed
 * by the concrete tool's ScopeFilter attributes, calls the subclass's CreateFeature for each one
 * and drops null results. The static AddFeatures then queues a delete for every conflicting
 * existing feature and an add for each new feature, executes them together and re-applies the
 * selection. Most concrete tools differ only in the attributes on them and the feature class they
 * construct.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Synevan;
using Synevan.Data;
using Synevan.Shared;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Model;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Tools {

    /// <summary>
    /// Abstract add feature.
    /// Subclasses must be marked with a <see cref="ScopeFilterAttribute"/> which filters valid input for a given feature.
    /// </summary>
    public abstract class AddFeatureTool : ITool {
        private readonly CommandContext _commandContext;

        // ReSharper disable once InconsistentNaming
        protected readonly SelectionController _selectionController;

        // ReSharper disable once InconsistentNaming
        protected readonly Model.Interfaces.IProjectManager _projectManager;

        protected AddFeatureTool(IServiceLocator locator) {
            _commandContext = locator.Resolve<CommandContext>();
            _selectionController = locator.Resolve<SelectionController>();
            _projectManager = locator.Resolve<Model.Interfaces.IProjectManager>();
        }

        /// <summary>
        /// When MakeFeatures returns an empty array, nothing is executed and the selection is not
        /// refreshed.
        /// </summary>
        public virtual void Begin() {
            var newFeatures = MakeFeatures();
            if (newFeatures.Any())
                AddFeatures(newFeatures, _commandContext, _selectionController);
        }

        /// <summary>
        /// Warning: the commands created can be stepwise, so this should be safe from within a command.
        /// Commands:
        /// Newly created features replace previous of same type and on same shapes,
        /// as well as previous features sharing an exclusive group with them.
        /// </summary>
        public static void AddFeatures(D3Feature[] newFeatures, CommandContext cmd, SelectionController selectionController) {
            // An empty input executes no command and leaves the selection untouched.
            if (newFeatures.Length == 0) return;

            List<IUndoCommand> cmds = new List<IUndoCommand>();
            foreach (var newFeature in newFeatures) {
                var newType = newFeature.GetType();
                // Read once per new feature, since the inner loop compares it against every old
                // feature.
                var newExclusiveGroupAttributes = newType.GetCustomAttributes<ExclusiveGroupAttribute>().ToArray();

                // Only features on the same Shape whose Topo is a partner of the new feature's
                // Topo can conflict. Commands are only queued here and run later in Execute, so
                // this list still holds the features as they were before the call.
                foreach (var oldFeature in newFeature.Shape.Features.Where(i => i.Topo.IsPartner(newFeature.Topo)).ToArray()) {
                    var oldType = oldFeature.GetType();

                    // The check is symmetric and compares simple class names without namespace. If
                    // the new type has an ExclusiveGroupAttribute whose Name equals the old
                    // feature's class Name, or the reverse, the old feature is deleted, even when
                    // only one side lists the other.
                    if (oldType.GetCustomAttributes<ExclusiveGroupAttribute>().Any(o => o.Name == newType.Name) ||
                        newExclusiveGroupAttributes.Any(n => n.Name == oldType.Name)) {
                        cmds.Add(new DeleteFeatureCommand(oldFeature));
                        // continue keeps an old feature that matches both the group rule and the
                        // same-type rule from getting a second delete command.
                        continue;
                    }

                    // Only the exact same runtime type is replaced; a subclass or base class of
                    // the new type is kept.
                    if (oldFeature.GetType() == newFeature.GetType())
                        // ReSharper disable once RedundantIfElseBlock
                        cmds.Add(new DeleteFeatureCommand(oldFeature));
                }

                // Each add is queued after the deletes for its own feature, so inside the
                // composite the old features go before the new one is added.
                cmds.Add(new AddFeatureCommand(newFeature));
            }

            cmd.Execute(new CompositeCommand {
                Commands = cmds.ToArray()
            });

            // Re-applies the current selection after the features on the selected shapes have
            // changed.
            selectionController.UpdateSelection(selectionController.Selection);
        }

        protected virtual D3Feature[] MakeFeatures() {
            // GetType() gives the concrete subclass, so its ScopeFilter attributes decide the
            // filter. The cast to object makes the null test a plain reference check that bypasses
            // any == operator on the feature types.
            return FilterSelection(this.GetType(), _selectionController.Selection).Select(i => CreateFeature(i.Topo, i.Shape)).Where(i => (object)i != null).ToArray();
        }

        /// <summary>
        /// Called once per filtered selection item; returning null skips that item.
        /// </summary>
        protected abstract SolviVia.Model.Features.D3Feature CreateFeature(VelreNex.OCTopoDS_Shape topo, SolviVia.Model.Geometry.Shape shape);

        /// <summary>
        /// Items pass if the type has a Generic scope, or if the scope matching their Kind is
        /// present. Any Kind other than Vertex, Edge or Face is checked against Solid. For example,
        /// AddFixedLineLoadTool has only Edge, so vertex and face items are dropped. A type with no
        /// ScopeFilter attribute gets an empty result.
        /// </summary>
        public static SelectionItem[] FilterSelection(Type type, SelectionItem[] input) {
            var scopes = Enumerable.ToHashSet(type.GetCustomAttributes<ScopeFilterAttribute>().Select(i => i.Scope));
            var generic = scopes.Contains(Scope.Generic);
            return input.Where(i => generic || (
                i.Kind == SelectMode.Vertex ? scopes.Contains(Scope.Vertex) :
                i.Kind == SelectMode.Edge ? scopes.Contains(Scope.Edge) :
                i.Kind == SelectMode.Face ? scopes.Contains(Scope.Face) :
                scopes.Contains(Scope.Solid))).ToArray();
        }
        /// <summary>
        /// Generic shorthand for the Type overload, used where the tool class is known at compile
        /// time.
        /// </summary>
        public static SelectionItem[] FilterSelection<T>(SelectionItem[] input) where T : AddFeatureTool => FilterSelection(typeof(T), input);

    }

    /// <summary>
    /// Its three ScopeFilter attributes keep solid, face and edge items; vertex items are filtered
    /// out.
    /// </summary>
    [DisplayName("Fixed Body Load")]
    [ScopeFilter(Scope.Solid)]
    [ScopeFilter(Scope.Face)]
    [ScopeFilter(Scope.Edge)]
    [SubstanceFilter]
    public class AddFixedBodyLoadTool : AddFeatureTool {

        public AddFixedBodyLoadTool(IServiceLocator locator) : base(locator) {
        }

        protected override D3Feature CreateFeature(VelreNex.OCTopoDS_Shape topo, Model.Geometry.Shape shape) {
            return new D3FixedBodyLoad(shape, topo);
        }
    }

    [DisplayName("Fixed Distributed Load")]
    [ScopeFilter(Scope.Face)]
    public class AddFixedDistributedLoadTool : AddFeatureTool {

        public AddFixedDistributedLoadTool(IServiceLocator locator) : base(locator) {
        }

        protected override D3Feature CreateFeature(VelreNex.OCTopoDS_Shape topo, Model.Geometry.Shape shape) {
            return new D3FixedDistributedLoad(shape, topo);
        }
    }
    [DisplayName("Fixed Line Load")]
    [ScopeFilter(Scope.Edge)]
    [ShellFilter]
    public class AddFixedLineLoadTool : AddFeatureTool {

        public AddFixedLineLoadTool(IServiceLocator locator) : base(locator) {
        }

        protected override D3Feature CreateFeature(VelreNex.OCTopoDS_Shape topo, Model.Geometry.Shape shape) {
            return new D3FixedLineLoad(shape, topo);
        }
    }
    [DisplayName("Fixed Point Load")]
    [ScopeFilter(Scope.Vertex)]
    [ShellFilter]
    public class AddFixedPointLoadTool : AddFeatureTool {
        protected override D3Feature CreateFeature(VelreNex.OCTopoDS_Shape topo, Model.Geometry.Shape shape) {
            return new D3FixedPointLoad(shape, topo);
        }
        public AddFixedPointLoadTool(IServiceLocator locator) : base(locator) {

        }
    }


    [DisplayName("Multiplier Body Load")]
    [ScopeFilter(Scope.Solid)]
    [ScopeFilter(Scope.Face)]
    [ScopeFilter(Scope.Edge)]
    [SubstanceFilter]
    public class AddMultiplierBodyLoadTool : AddFeatureTool {

        public AddMultiplierBodyLoadTool(IServiceLocator locator) : base(locator) {

        }
        protected override D3Feature CreateFeature(VelreNex.OCTopoDS_Shape topo, Model.Geometry.Shape shape) {
            return new D3MultiplierBodyLoad(shape, topo);
        }


    }


    [DisplayName("Multiplier Distributed Load")]
    [ScopeFilter(Scope.Face)]
    public class AddMultiplierDistributedLoadTool : AddFeatureTool {

        public AddMultiplierDistributedLoadTool(IServiceLocator locator) : base(locator) {
            
        }

        protected override D3Feature CreateFeature(VelreNex.OCTopoDS_Shape topo, Model.Geometry.Shape shape) {
            return new D3MultiplierDistributedLoad(shape, topo);
        }

    }
    [DisplayName("Multiplier Line Load")]
    [ScopeFilter(Scope.Edge)]
    [ShellFilter]
    public class AddMultiplierLineLoadTool : AddFeatureTool {

        public AddMultiplierLineLoadTool(IServiceLocator locator) : base(locator) {

        }

        protected override D3Feature CreateFeature(VelreNex.OCTopoDS_Shape topo, Model.Geometry.Shape shape) {
            return new D3MultiplierLineLoad(shape, topo);
        }

    }
    [DisplayName("Multiplier Point Load")]
    [ScopeFilter(Scope.Vertex)]
    [ShellFilter]
    public class AddMultiplierPointLoadTool : AddFeatureTool {

        public AddMultiplierPointLoadTool(IServiceLocator locator) : base(locator) {

        }

        protected override D3Feature CreateFeature(VelreNex.OCTopoDS_Shape topo, Model.Geometry.Shape shape) {
            return new D3MultiplierPointLoad(shape, topo);
        }
    }


    /// <summary>
    /// Unlike the other tools, this one needs a Material for each feature it creates.
    /// </summary>
    [DisplayName("Shear Joint")]
    [ScopeFilter(Scope.Face)]
    public class AddShearJointTool : AddFeatureTool {
        /// <summary>
        /// If left null, the first call to CreateFeature fills it, and later calls reuse that
        /// value.
        /// </summary>
        public Material Material { get; set; }

        public AddShearJointTool(IServiceLocator locator) : base(locator) {
            
        }
        protected override D3Feature CreateFeature(VelreNex.OCTopoDS_Shape topo, Model.Geometry.Shape shape) {
            if (Material == null) {
                // Picks the first entry of the Concrete category. If there are none, Material
                // stays null and reaches the assertion below.
                var mats = _projectManager.GetMaterialsByCategory(EMaterialCategory.Concrete);
                if (mats != null && mats.Count > 0)
                    Material = mats.First().Value;
            }
            Synevan.Shared.Utilities.Asserter.NotNull(Material, "Object is null");
            return new D3ShearJoint(shape, topo, Material);
        }
        /// <summary>
        /// Returns true when every selected item passes this tool's Face filter and already carries
        /// a D3ShearJoint on its Topo. With an empty selection both checks pass, so it returns
        /// true.
        /// </summary>
        public static bool Exist(Common.SelectionItem[] selection) {
            if (FilterSelection<AddShearJointTool>(selection).Length != selection.Length) return false;
            return selection.All(i => i.Shape.FeaturesOf(i.Topo).Any(x => x is SolviVia.Model.Features.D3ShearJoint));
        }
    }

}
