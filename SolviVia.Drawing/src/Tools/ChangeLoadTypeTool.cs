/*
 * Replaces a load with the equivalent load class of the other option, Fixed or Multiplier. It
 * copies the coordinate system, load type, category and every value array, then deletes the old
 * load and adds the new one in one composite command.
 */
using System;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Shared;
using SolviVia.Drawing.Commands;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Tools {
    public class ChangeLoadTypeTool : ITool {
        private CommandContext _command;

        public ChangeLoadTypeTool(IServiceLocator locator) {
            _command = locator.Resolve<CommandContext>();
        }

        public void Begin() {

            D3Load newLoad = null;


            // The target type is found by text replacement on the full assembly-qualified name,
            // namespace and assembly included. For example, D3FixedLineLoad becomes
            // D3MultiplierLineLoad.
            var name = Source.GetType().AssemblyQualifiedName;

            switch (ToType) {
                case ELoadOption.Multiplier:
                    newLoad = SolviVia.Model.Features.D3FeatureFactory.CreateFeature(Type.GetType(name.Replace("Fixed", "Multiplier")),
                            Source.Shape, Source.Topo) as D3Load;

                    break;
                case ELoadOption.Fixed:
                    newLoad = SolviVia.Model.Features.D3FeatureFactory.CreateFeature(Type.GetType(name.Replace("Multiplier", "Fixed")),
                            Source.Shape, Source.Topo) as D3Load;

                    break;
                default:

                    // Any option other than Multiplier or Fixed throws before any command runs.
                    throw new Exception(Localizer.Tr("Not support option: {0}", ToType));
            }
            newLoad.CoordinateSystem = Source.CoordinateSystem;
            newLoad.LoadType = Source.LoadType;


            newLoad.LoadCategory = Source.LoadCategory;
            foreach (var Ts in Source.Value.Keys) {

                // Allocates a fresh array per key, so the new load never shares value arrays with
                // Source.
                newLoad.Value[Ts] = new double[Source.Value[Ts].Length];
                Source.Value[Ts].CopyTo(newLoad.Value[Ts]);
            }

            // The delete is placed before the add inside one composite, so both are applied as a
            // single command.
            _command.Execute(new CompositeCommand {
                Commands = new IUndoCommand[]
                {
                    new DeleteFeatureCommand(Source),
                    new AddFeatureCommand(newLoad)
                }
            });
        }


        /// <summary>
        /// Must be set, along with ToType, before Begin is called.
        /// </summary>
        public D3Load Source { get; set; }

        public ELoadOption ToType { get; set; }
    }
}
