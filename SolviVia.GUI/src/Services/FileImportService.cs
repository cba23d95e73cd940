/*
 * Imports CAD geometry files into the active stage and exports its shapes, picking a reader or
 * writer from the file extension. ImportFile reads shapes, wraps each one in a Shape tied to the
 * active stage, and runs them as a single composite command through that stage's command context
 * before redrawing the viewer. ExportFile collects the topology of every shape in the active stage
 * and hands it to the writer chosen the same way. One instance of each importer is created per
 * service and reused for every call.
 */
using VelreNex;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controls;
using SolviVia.Model;
using SolviVia.Model.Geometry;
using Synevan.Shared;
using System;
using System.Linq;
using SolviVia.Model.Interfaces;
using System.IO;

namespace SolviVia.GUI.Services
{
    public class FileImportService
    {
        private readonly IProjectManager _projectManager;
        /// <summary>
        /// Stored as a factory rather than a resolved object, so each call resolves the
        /// CommandContext for whichever stage is active at that moment.
        /// </summary>
        private readonly Func<CommandContext> _command;
        private readonly Viewer3D _viewer;

        public FileImportService(IServiceLocator locator)
        {
            _projectManager = locator.Resolve<IProjectManager>();
            _viewer = locator.Resolve<Viewer3D>();
            _command = () => locator.Resolve<CommandContext>(_projectManager.ActiveStage);
        }

        private BrepImporter _brep = new BrepImporter();
        private IgesImporter _iges = new IgesImporter();
        private StepImporter _step = new StepImporter();

        public void ImportFile(string file)
        {
            // The stage is captured once, so every new Shape and the command context refer to the
            // same stage.
            var stage = _projectManager.ActiveStage;

            // An unsupported extension throws before anything is added to the stage.
            var converted = ResolveImporter(file).Read(file);

            // create a new command
            var cmd = new CompositeCommand()
            {
                Commands = converted
                            .Select(i => new Shape(i, stage))
                            .Select(s => new AddShapeCommand() { Shape = s })
                            .Cast<IUndoCommand>()
                            .ToArray()
            };

            // All shapes are added as one CompositeCommand in a single Execute call; if the file
            // produced no shapes, the composite is empty.
            _command().Execute(cmd);

            _viewer.Redraw();
        }

        public void ExportFile(string file)
        {
            var data = _projectManager.ActiveStage.Shapes
                                    .Select(i => i.Topo)
                                    .ToArray();

            // The writer depends only on the extension; IgesImporter and StepImporter throw
            // NotSupportedException from Write, so ".iges" and ".step" exports fail there.
            ResolveImporter(file).Write(data, file);
        }

        private IFileImporter ResolveImporter(string file)
        {
            // Only the last extension counts, so "model.step.bak" gives ".bak" and throws below.
            string ext = Path.GetExtension(file);

            // The comparison ignores case, so "Part.STEP" yields ".STEP" and maps to the STEP
            // importer. ".igs", ".stp" or a missing extension match nothing and reach the throw.
            if (".brep".Equals(ext, StringComparison.CurrentCultureIgnoreCase) ||
                ".rle".Equals(ext, StringComparison.CurrentCultureIgnoreCase))
            {
                return _brep;
            }
            else if (".iges".Equals(ext, StringComparison.CurrentCultureIgnoreCase))
            {
                return _iges;
            }
            else if (".step".Equals(ext, StringComparison.CurrentCultureIgnoreCase))
            {
                return _step;
            }

            throw new NotSupportedException();
        }
    }
}
