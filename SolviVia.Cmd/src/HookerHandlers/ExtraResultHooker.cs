/*
 * Captures side outputs of analysis runs through hook events. For the three stream-constructor
 * tags it opens a temp-file writer per stage, hands it back through item.Out and records it in
 * Streams. It also collects G3Assemble objects when deformation matrices finish, and stores the
 * "u" vector per stage GUID after back-transformation. Whether a file is made and kept depends on
 * the "extra_result" argument and the stage's printing parameters. Clear closes and deletes unkept
 * files and empties both lists, while CloseAllStreams only closes open writers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Synevan.Shared.Utilities;
using Synevan;
using Telmeza.G3.Common;
using Synevan.Shared;
using SolviVia.Model.Interfaces;
using SolviVia.Model;


namespace SolviVia.Cmd.HookerHandlers
{
    class ExtraResultHooker : IHandler
    {
        public enum StreamTag
        {
            FEM,
            Assemble,
            Solve
        }

        /// <summary>
        /// Wraps a writer with the file path, owning stage, stream kind, creation time and whether
        /// the file must survive Clear.
        /// </summary>
        public class HookedStream : StreamWriter
        {
            private string _file;

            public StreamTag Tag { get; set; }
            public Guid StageId { get; set; }
            public DateTime Timestamp { get; private set; }
            public bool Keep { get; set; }

            public HookedStream(string file, Stream stream) : base(stream)
            {
                Timestamp = DateTime.Now;

                _file = file;
            }

            public String File { get { return _file; } }

            /// <summary>
            /// Closed is set only through Close, so disposing the writer by another route leaves it
            /// false.
            /// </summary>
            public override void Close()
            {
                Closed = true;

                base.Close();
            }

            public bool Closed
            {
                get;
                private set;
            }

        }

        
        private Synevan.Shared.IServiceLocator _locator;
        private Synevan.Shared.Utilities.ArgumentBuilder _args;
        private SolviVia.Model.Interfaces.IProjectQuery _pm;
        public List<HookedStream> Streams { get; } = new List<HookedStream>();
        public List<Telmeza.G3.Common.G3Assemble> Assembles { get; private set; } = new List<Telmeza.G3.Common.G3Assemble>();
        /// <summary>
        /// Key: stage id; 
        /// Value: array of double, size of DoF
        /// </summary>
        public Dictionary<Guid, double[]> LastDisplacementVectors = new Dictionary<Guid, double[]>();
        public ExtraResultHooker(Synevan.Shared.IServiceLocator locator)
        {
            _locator = locator;
        }

        /// <summary>
        /// Project query and argument builder are resolved together on the first lookup, so _args
        /// is null until this has run once.
        /// </summary>
        private SolviVia.Model.Stage GetStage(Guid id)
        {
            if (_pm == null)
            {
                _pm = _locator.Resolve<SolviVia.Model.Interfaces.IProjectQuery>();
                _args = _locator.Resolve<Synevan.Shared.Utilities.ArgumentBuilder>();
            }
            return _pm.FindStageById(id);
        }

        private static Stream CreateStream(string file)
        {
            // A null file yields a writer whose output is discarded.
            if (file == null)
            {
                return Stream.Null;
            }
            // FileMode.Create truncates any existing file of that name.
            return System.IO.File.Open(file, FileMode.Create);
        }


        /// <summary>
        /// Returns true only for the tags consumed here, so a caller can tell handled events apart.
        /// </summary>
        public bool Handle(Synevan.Data.Hooker.HookItem e)
        {
            // construct streams
            if (e.Tag == "G3Analysis.ctor:streamFem" ||
                e.Tag == "G3Analysis.ctor:streamAsm" ||
                e.Tag == "G3Analysis.ctor:streamSol"
                )
            {
                HookStream(e);
                return true;
            }

            // assemble
            if (e.Tag == "G3Assemble.FormDeformationMatrix:END")
            {
                Assembles.Add((G3Assemble)e.Text);
                return true;
            }

            // displacement
            if (e.Tag == "G3Solve.BackTransformVar_end")
            {
                dynamic obj = e.Text;
                // The Analysis field is read by reflection and its Stage.GUID is reached
                // dynamically, so a missing member throws at run time.
                dynamic as_ = Synevan.ReflectionEx.GetFieldValue(obj, "Analysis").Stage.GUID;
                dynamic var = Synevan.ReflectionEx.GetFieldValue(obj, "Var");
                // Without a "u" entry nothing is recorded, but the event still counts as handled.
                if (var.ContainsKey("u"))
                {
                    double[] data = var["u"];
                    // A later back-transformation for the same stage replaces the earlier vector.
                    LastDisplacementVectors[as_] = data;
                }
                return true;
            }

            return false;
        }

        private void HookStream(Synevan.Data.Hooker.HookItem item)
        {
            var stream = Create(item);

            // No file was wanted, so item.Out stays unset and nothing is tracked.
            if (stream == null)
            {
                return;
            }

            item.Out = stream;
            
            Streams.Add(stream);
        }

        private HookedStream Create(Synevan.Data.Hooker.HookItem e)
        {
            // The stage is taken from the second element of the hook payload.
            Guid stageId = ((Telmeza.G3.Common.G3Stage)((object[])e.Text)[1]).GUID;
            if (e.Tag == "G3Analysis.ctor:streamFem")
            {
                return Create(StreamTag.FEM, stageId);
            }
            if (e.Tag == "G3Analysis.ctor:streamAsm")
            {
                return Create(StreamTag.Assemble, stageId);
            }
            if (e.Tag == "G3Analysis.ctor:streamSol")
            {
                return Create(StreamTag.Solve, stageId);
            }
            // Reached only if called with a tag other than the three stream tags checked in
            // Handle.
            throw new Exception("Not expected case");
        }

        private HookedStream Create(StreamTag stag, Guid stageId)
        {
            bool keep;
            var file = ResolveFile(stag, stageId, out keep);
            if (file == null)
            {
                return null;
            }
            var stream = CreateStream(file);
            return new HookedStream(file, stream)
            {
                Keep = keep,
                Tag = stag,
                StageId = stageId
            };
        }

        private string ResolveFile(StreamTag stag, Guid stageId, out bool Keep)
        {
            var sGuid = stageId;
            // A fresh suffix per call keeps repeated runs of the same stage from sharing a file
            // name.
            string sSuffix = Guid.NewGuid().ToString("N");

            // Must run before _args is used below, because GetStage is what resolves _args.
            SolviVia.Model.Stage stage = GetStage(sGuid);
            string file = null;
            bool b_extra = _args.IsSet("extra_result");
            // true.Equals treats a missing property, a null value or a non-bool value as false.
            bool b_print_fem = true.Equals(stage.Parameters.GetProperty("FEMPrinting")?.GetValue(null));
            bool b_print_asm = true.Equals(stage.Parameters.GetProperty("AssemblePrinting")?.GetValue(null));
            bool b_print_sol = true.Equals(stage.Parameters.GetProperty("SolvePrinting")?.GetValue(null));
            Keep = false;
            if (stag == StreamTag.FEM)
            {
                // With extra_result set but FEMPrinting false, a file is still made but Keep is
                // false, so Clear deletes it.
                if (b_extra || b_print_fem)
                {
                    file = Synevan.FileIO.MakeTempFile(string.Format("{0}-{1}-GeoXFEM-{2}.txt", sGuid.ToString("D"), sGuid, sSuffix));
                }
                Keep = b_print_fem;
            }
            else if (stag == StreamTag.Assemble)
            {
                // Assembly output ignores extra_result and depends on AssemblePrinting alone.
                if (b_print_asm)
                {
                    file = Synevan.FileIO.MakeTempFile(string.Format("{0}-{1}-GeoXAssemble-{2}.txt", sGuid.ToString("D"), sGuid, sSuffix));
                }
                Keep = b_print_asm;
            }
            else if (stag == StreamTag.Solve)
            {
                if (b_extra || b_print_sol)
                {
                    file = Synevan.FileIO.MakeTempFile(string.Format("{0}-{1}-GeoXSolve-{2}.txt", sGuid.ToString("D"), sGuid, sSuffix));
                }
                Keep = b_print_sol;
            }
            else
            {
                throw new Exception("Unknown tag");
            }
            return file;
        }

        public void Clear()
        {
            foreach (var stream in this.Streams)
            {
                // Kept streams are neither closed nor deleted here, and they drop out of Streams
                // once the list is cleared.
                if (!stream.Keep)
                {
                    // Closing first releases the file handle before deletion is attempted.
                    stream.Close();
                    Synevan.FileIO.TryDeleteFile(stream.File);
                }
            }
            Streams.Clear();
            Assembles.Clear();
        }

        /// <summary>
        /// Close files and be ready to cleanup
        /// </summary>
        public void CloseAllStreams()
        {
            // Skips writers already closed, and leaves every file on disk for Clear to decide.
            foreach(var stream in this.Streams)
            {
                if(stream.Closed == false)
                    stream.Close();
            }
        }


    }
}
