/*
 * Factory helpers that build undo commands, or return null when there is nothing to do. Sequence
 * discards null entries, returns null when none remain, and otherwise wraps the rest in a
 * CompositeCommand, even when only one is left. The shape helpers skip shapes whose stage already
 * holds them (add) or doesn't hold them (delete). The feature helpers skip only null features.
 */
using Synevan.Shared;
using SolviVia.Drawing.Tools;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Drawing.Commands
{
    public static class Cmd
    {
        public static IUndoCommand Sequence(params IUndoCommand[] commands)
        {
            return Sequence(commands.AsEnumerable());
        }

        public static IUndoCommand Sequence(IEnumerable<IUndoCommand> commands)
        {
            // Example: Sequence(null, a, null) gives a CompositeCommand with Commands [a];
            // Sequence(null) gives null.
            var cmds = commands.DefinedToArray();
            return (cmds.Length == 0) ? null : new CompositeCommand { Commands = cmds };
        }

        #region Shape

        public static IUndoCommand AddShape(Shape shape)
        {
            // Returns null when the shape is already in its stage, so adding twice yields no
            // second command.
            return (shape == null || shape.Stage.Shapes.Contains(shape)) ? null : new AddShapeCommand { Shape = shape };
        }

        public static IUndoCommand AddShapes(IEnumerable<Shape> shapes)
        {
            return (shapes == null) ? null : Sequence(shapes.Select(AddShape));
        }

        public static IUndoCommand DeleteShape(Shape shape)
        {
            return (shape == null || !shape.Stage.Shapes.Contains(shape)) ? null : new DeleteShapeCommand { Shape = shape };
        }

        public static IUndoCommand DeleteShapes(IEnumerable<Shape> shapes)
        {
            return (shapes == null) ? null : Sequence(shapes.Select(DeleteShape));
        }
        #endregion

        #region Features

        public static IUndoCommand AddFeature(D3Feature feature)
        {
            return (feature == null) ? null : new AddFeatureCommand(feature);
        }

        public static IUndoCommand AddFeatures(IEnumerable<D3Feature> features)
        {
            return (features == null) ? null : Sequence(features.Select(AddFeature));

        }

        public static IUndoCommand DeleteFeature(D3Feature feature)
        {
            return (feature == null) ? null : new DeleteFeatureCommand(feature);
        }

        public static IUndoCommand DeleteFeatures(IEnumerable<D3Feature> features)
        {
            return (features == null) ? null : Sequence(features.Select(DeleteFeature));
        }
        #endregion

        #region Change

        /// <summary>
        /// Any empty part becomes null and is dropped by Sequence; if all three are null the whole
        /// change is null. Undo runs in reverse: old shapes come back first, then new features and
        /// new shapes are removed.
        /// </summary>
        public static IUndoCommand Change(ShapeChangeSet change)
        {
            return (change == null) ? null : Sequence(
                AddShapes(change.NewShapes),
                AddFeatures(change.NewFeatures),
                DeleteShapes(change.OldShapes));
        }

        /// <summary>
        /// Drops elements equal to default(T), which is null for reference types, so helpers that
        /// declined to build a command vanish: [a, null, b] gives [a, b].
        /// </summary>
        private static T[] DefinedToArray<T>(this IEnumerable<T> source)
        {
            return source.Where(e => !Equals(e, default(T))).ToArray();
        }
        #endregion
    }
}
