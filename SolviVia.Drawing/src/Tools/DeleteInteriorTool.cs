/*
 * Builds and runs one undoable command that replaces the first selected shape with its parts one
 * level lower. The command deletes the shape and adds as new shapes the parts not shared
 * (IsPartner) with any other shape on the stage. It then re-adds the shape's features as clones: a
 * feature on another shape's part goes to that shape, and a feature at or below the child level
 * goes to the new shape that holds it.
 */
using Synevan.Common.Extensions;
using VelreNex;
using Synevan;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Model;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using Synevan.Shared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Drawing.Tools
{
    public class DeleteInteriorTool : ITool
    {
        private readonly IServiceLocator _locator;
        private readonly AppContext _appContext;
        private readonly Stage _stage;
        private readonly Func<Commands.CommandContext> _cmd;

        private readonly SelectionController _selectionController;


        public DeleteInteriorTool(IServiceLocator locator)
        {
            _locator = locator;
            _appContext = _locator.Resolve<AppContext>();
            _stage = _locator.Resolve<Stage>();
            // The command context is resolved again on each call, with the stage as its argument.
            _cmd = () => _locator.Resolve<Commands.CommandContext>(_stage);
            _selectionController = _locator.Resolve<SelectionController>();
        }

        public void Begin()
        {
            var selItems = _appContext.Selection;
            var selItem = selItems.FirstOrDefault();

            // An empty selection does nothing, and any items after the first are ignored.
            if (selItem == null) return;
            // The command is built from the item's shape before the selection is cleared.
            var cmd = MakeCommand(selItem.Shape);

            _selectionController.ClearSelection(true);

            _cmd().Execute(cmd);
        }

        public static CompositeCommand MakeCommand(Shape shape)
        {
            var commands = new List<IUndoCommand>();
            // The child kind is the kind whose level is one less than the shape's own level.
            var childKind = ShapeKindHelper.ResolveKind(ShapeKindHelper.ResolveLevel(shape.Topo) - 1);
            var parts = shape.Topo.GetParts(childKind).ToList();

            // Deletion comes first in the list, ahead of every add.
            commands.Add(new DeleteShapeCommand() { Shape = shape });

            // Every part of every other shape on the stage, paired with its owner, is used to find
            // parts the deleted shape shares.
            var flatten = shape.Stage.Shapes
                .Where(s => !ReferenceEquals(s, shape))
                .SelectMany(s => s.Topo.GetParts(OCTopAbs_ShapeEnum.Shape).Select(p => new { Shape = s, Part = p }))
                .ToArray();

            // A part that partners any part of another shape stays with that shape, so only
            // unshared parts become new shapes on the same stage.
            var newShapes = parts
                .Select(p => new { Part = p, Shared = flatten.Any(f => f.Part.IsPartner(p)) })
                .Where(a => !a.Shared)
                .Select(a => new Shape(a.Part, shape.Stage))
                .ToArray();

            var lowerFeatures = new List<D3Feature>();
            var movedFeatures = new List<dynamic>();
            // A feature whose topo matches neither another shape's part nor the child level or
            // lower gets no clone and is dropped with the shape.
            foreach (var f in shape.Features)
            {
                var owner = flatten.FirstOrDefault(i => i.Part.IsPartner(f.Topo));
                if (owner == null && IsLowerLevel(f, childKind))
                {
                    lowerFeatures.Add(f);
                }
                else if (owner != null)
                {
                    movedFeatures.Add(new { Feature = f, NewPart = owner.Part, NewShape = owner.Shape });
                }
            }

            // Parts of the new shapes, with partner duplicates removed, so each is matched to one
            // owner.
            var flat = newShapes
                .SelectMany(s => s.Topo.GetParts(OCTopAbs_ShapeEnum.Shape).Select(p => new { Shape = s, Part = p }))
                .DistinctBy((a, b) => a.Part.IsPartner(b.Part))
                .ToArray();

            // First throws if a kept feature's topo partners no part of any new shape.
            var keptFeatures = lowerFeatures
                .Select(f => new { Feature = f, Owner = flat.First(j => j.Part.IsPartner(f.Topo)) })
                .Select(a => new { Feature = a.Feature, NewPart = a.Owner.Part, NewShape = a.Owner.Shape })
                .ToArray();

            commands.AddRange(newShapes.Select(p => new AddShapeCommand() { Shape = p }));
            commands.AddRange(movedFeatures.Select(f => new AddFeatureCommand(f.Feature.Clone(f.NewShape, f.NewPart))));
            commands.AddRange(keptFeatures.Select(f => new AddFeatureCommand(f.Feature.Clone(f.NewShape, f.NewPart))));

            return new CompositeCommand() { Commands = commands.ToArray() };
        }

        private static bool IsLowerLevel(D3Feature feature, OCTopAbs_ShapeEnum level)
        {
            var featureLevel = ShapeKindHelper.ResolveLevel(feature.Topo);
            var targetLevel = ShapeKindHelper.ResolveLevel(level);
            // A feature at exactly the target level counts as lower.
            return featureLevel <= targetLevel;
        }
    }
}
