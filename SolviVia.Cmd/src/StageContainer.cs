/*
 * A child service locator for one stage, built on a parent locator: it registers itself, the stage
 * and a ShapeMapper created with false, and answers ITopoMapper requests by resolving that
 * ShapeMapper.
 */
using SolviVia.Model;
using Synevan.Shared;
using SolviVia.Model.Interfaces;
using SolviVia.Data;

namespace SolviVia.Cmd
{
    class StageContainer: SimpleServiceLocator
    {
        public StageContainer(IServiceLocator parent, Stage stage) : base(parent)
        {
            this.Register<IServiceLocator>(() => this);
            this.Register<Stage>(() => stage);
            this.Register<ShapeMapper>(() => new ShapeMapper(false));
            this.Register<ITopoMapper>(() => Resolve<ShapeMapper>());   
        }
    }
}
