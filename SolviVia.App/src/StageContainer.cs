/*
 * Builds the per-stage service registry on top of a parent locator, registering factory lambdas
 * for the stage itself, shape creators, commands, ribbon view models, the result view controller
 * and mappers. Each lambda resolves its dependencies only when invoked, so the registrations form
 * a dependency graph that is resolved lazily through this container.
 */
using Synevan.Shared;
using SolviVia.Common.Interfaces;
using SolviVia.Data;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Tools;
using SolviVia.GUI.Controllers;
using SolviVia.GUI.ViewModels;
using SolviVia.GUI.Views;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using System;
using System.Windows;



namespace SolviVia.App {
  /// <summary>
  /// Container holding the necessary instances for one tab (stage).
  /// </summary>
  class StageContainer : SimpleServiceLocator {
    public StageContainer(IServiceLocator parent, Stage stage) : base(parent) {

      // Components that resolve IServiceLocator receive this container, so the creators, command
      // context and tool manager reach the stage-level registrations.
      Register<IServiceLocator>(() => this);
      Register(() => stage);
      Register(() => new CylinderCreator(Resolve<IServiceLocator>()));
      Register(() => new ConeCreator(Resolve<IServiceLocator>()));

      Register(() => new CommandContext(Resolve<IServiceLocator>(), Resolve<IMessenger>()));

      // This is registered before its dependencies, which works because the lambda runs only at
      // resolution, after the whole constructor has completed.
      Register(() => new RibbonTabResultStageViewState(Resolve<Stage>(),
                                          Resolve<ResultViewController>(),
                                          Resolve<RibbonGroupDeformationViewModel>(),
                                          Resolve<IProjectManager>(),
                                          Resolve<ViewHostViewModel>(),
                                          Resolve<RibbonControlViewModel>()));

      Register(() => new RibbonGroupDeformationViewModel(
          Resolve<Stage>(), Resolve<ResultViewController>(), Resolve <IProjectManager>()));

      Register(() => new ToolManager(Resolve<IServiceLocator>()));
      Register(() => new ShapeMapper(false));
      
      Register(() => new ResultViewController(Resolve<VtkResultViewer>(), 
        Resolve<Stage>(), Resolve<IProjectManager>(),Resolve<ITracer>(),
        Resolve<AppContext>(), Resolve<ResultClipControlViewModel>()));
      
      // Interface aliases resolve through the concrete registrations instead of constructing
      // separate objects.
      Register<IResultViewController>(() => Resolve<ResultViewController>());
      Register(() => new StageViewParameters(Resolve<Stage>()));
      Register<ITopoMapper>(() => Resolve<ShapeMapper>());


    }
  }
}
