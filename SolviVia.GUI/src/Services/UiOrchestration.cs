/*
 * Wires the GUI to project, stage, view-switch and analysis events so that views, ribbons, cameras
 * and renderers follow the project manager. All wiring happens once in the constructor, and each
 * handler resolves its collaborators from the locator when it runs. The ribbon view model is the
 * exception: it is resolved up front and shared by the handlers. The analysis handlers share one
 * captured stage: OnRun clears it, OnReceiveResults sets it, and OnAnalysisComplete uses it to
 * activate the last stage that received results.
 */
using System;
using System.Windows;
using Synevan.Shared;
using SolviVia.Analysis.Services;
using SolviVia.Common;
using SolviVia.Common.Utils;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Tools;
using SolviVia.GUI.Controllers;
using SolviVia.GUI.ViewModels;
using SolviVia.Model;
using SolviVia.Model.Interfaces;

namespace SolviVia.GUI.Services
{
	public class UiOrchestration
	{
		public UiOrchestration(IServiceLocator locator)
		{
			IProjectManager pm = locator.Resolve<IProjectManager>();

			RibbonControlViewModel ribbonControlViewModel =
				locator.Resolve<RibbonControlViewModel>();

			// Resolves the result view state for a given stage. Several handlers below use it.
			Func<Stage, RibbonTabResultStageViewState> resultViewState =
				s => locator.Resolve<RibbonTabResultStageViewState>(s);

			pm.ActiveStageChanged += s =>
			{
				Ui.Run(() =>
				{
					locator.Resolve<RibbonTabGeometryViewModel>()
					       .ResetState();

					locator.Resolve<SelectionController>()
					       .ClearSelection();

					locator.Resolve<RibbonTabResultViewModel>()
					       .BindActiveStage();

					locator.Resolve<DocumentControlViewModel>()
					       .ActivateStage(pm.ActiveStage);

					locator.Resolve<StageManagerViewModel>()
					       .Select(pm.ActiveStage);

					locator.Resolve<Cleaner>()
					       .Clear();

					// Restore the camera
					locator.Resolve<CameraController>()
					       .RestoreStageCamera();

					locator.Resolve<StageModelRender>()
					       .Render(pm.ActiveStage);

					// A stage without results forces the geometry tab on and the result tab off.
					// The check below therefore displays results only when the stage has them and
					// the result tab was already showing.
					if (pm.ActiveStage.Results == null)
					{
						ribbonControlViewModel.ShowGeometryTab = true;
						ribbonControlViewModel.ShowResultTab = false;
					}

					if (ribbonControlViewModel.ShowResultTab)
					{
						resultViewState(pm.ActiveStage).Display();
					}

					var stageView = locator.Resolve<StageViewParameters>(pm.ActiveStage);

					// The flag is cleared after the reset, so later activations that resolve the
					// same view parameters skip the work plane reset.
					if (stageView.IsFirstLoad)
					{
						locator.Resolve<WorkPlaneController>()
						       .ResetViewer();

						stageView.IsFirstLoad = false;
					}

					locator.Resolve<Viewer3D>().Redraw();
					locator.Resolve<VtkResultViewer>().Redraw();
				});
			};

			pm.BeforeActiveStageChanged += (s, a) =>
			{
				// Before the switch, this suspends deformation on the result controller for the
				// given stage and cleans the result viewer. A null argument skips both.
				if (a == null) return;
				locator.Resolve<ResultViewController>(a)
				       .SuspendDeformation = true;

				locator.Resolve<VtkResultViewer>()
				       .Clean();
			};

			pm.OnDeleteStage += (s, a) =>
			{
				locator.Resolve<RibbonTabResultViewModel>()
				       .BindActiveStage();
			};

			pm.OnProjectLoaded += (s, a) =>
			{
				Viewer3D viewer = locator.Resolve<Viewer3D>();

				// The viewer grid takes its spacing, extent and coordinate visibility from the
				// loaded project's settings.
				viewer.Grid.Step  = a.GridSpacing;
				viewer.Grid.Size  = a.DomainExtent;
				viewer.Grid.CoordVisible = a.ShowCoordinate == Synevan.Data.EYesNo.Yes;

				locator.Resolve<AppContext>()
				       .ClearContextData();

				locator.Resolve<LocalCoordinateRender>()
				       .Reset();

				locator.Resolve<DocumentControlViewModel>()
				       .LoadProject(a);

				locator.Resolve<Cleaner>()
				       .Clear();

				locator.Resolve<StageModelRender>()
				       .Render(pm.ActiveStage);

				locator.Resolve<MainWindowViewModel>()
				       .SetTitle();

				locator.Resolve<RibbonTabResultViewModel>()
				       .BindActiveStage();

				ribbonControlViewModel.ShowGeometryTab = true;

				locator.Resolve<DocumentControlViewModel>()
				       .FocusProjectRequest(this, null);

				locator.Resolve<RibbonTabMaterialViewModel>()
				       .RenderMaterialTabs();

				locator.Resolve<StageManagerViewModel>()
				       .RenderProjectStages(a);

				locator.Resolve<WorkPlaneController>()
				       .ResetViewer();

				// ResetViewer has just run, so clearing the active stage's first-load flag keeps
				// the stage-change handler from resetting the view again for this stage.
				locator.Resolve<StageViewParameters>(pm.ActiveStage)
				       .IsFirstLoad = false;

				locator.Resolve<InlineToolbarWindowController>()
				       .Show();

				locator.Resolve<TrihedronWindowViewModel>()
				       .Show();

				locator.Resolve<ProgressDialogViewModel>()
				       .Reload();

				viewer.Redraw();
				viewer.Focus();
			};

			pm.BeforeProjectClosed += (s, a) =>
			{
				// The deformation animation is reset for every stage of the closing project, not
				// only the active one.
				pm.ActiveProject.Stages
				  .ForEach(stage =>
				  {
					  locator.Resolve<RibbonGroupDeformationViewModel>(stage)
					         .ResetAnimation();
				  });

				locator.Resolve<ProgressDialogViewModel>()
				       .Clean();

				locator.Resolve<VtkResultViewer>()
				       .Clean();

				locator.Resolve<RibbonTabResultViewModel>()
				       .BindActiveStage();

				// Hides the floating toolbar and trihedron that the load handler shows.
				locator.Resolve<InlineToolbarWindowController>()
				       .Hide();

				locator.Resolve<TrihedronWindowViewModel>()
				       .Hide();
			};

			pm.OnProjectClosed += (s, a) =>
			{
				locator.Resolve<RibbonTabGeometryViewModel>()
				       .ResetState();
			};

			locator.Resolve<ViewHostViewModel>()
			       .OnSwitchResult += (s, a) =>
			{
				locator.Resolve<CameraController>()
				       .UpdateResultViewCamera();

				// Need suspended draw so that the result is updated before rendering
				if (pm.ActiveStage == null) return;

				locator.Resolve<VtkResultViewer>()
				       .SuspendedDraw = true;

				resultViewState(pm.ActiveStage)
					.Display();

				locator.Resolve<VtkResultViewer>()
				       .SuspendedDraw = false;
			};

			locator.Resolve<ViewHostViewModel>()
			       .OnSwitchDesigner += (s, a) =>
			{
				locator.Resolve<CameraController>()
				       .UpdateDesignerCamera();
			};

			var analysis = locator.Resolve<IAnalysisDataService>();

			Stage lastStageWithResult = null;

			// A new run forgets any stage from an earlier run, so completion acts only on stages
			// that received results in this run.
			analysis.OnRun += (s, a) => { lastStageWithResult = null; };

			analysis.OnAnalysisComplete += (s, a) =>
			{
				Ui.Run(() =>
				{
					locator.Resolve<ProgressDialogViewModel>()
					       .Complete();

					// If no results arrived during the run, the active stage and the tabs are left
					// as they are.
					if (lastStageWithResult == null) return;

					// If results arrived for stage A and then stage B, B is the one activated
					// here.
					pm.ActiveStage = lastStageWithResult;

					// A hidden result tab is switched on. When the tab is already visible, the
					// result is displayed directly.
					if (ribbonControlViewModel.ShowResultTab == false)
					{
						ribbonControlViewModel.ShowResultTab = true;
					}
					else
					{
						resultViewState(pm.ActiveStage)
							.Display();
					}

					lastStageWithResult = null;
				});
			};

			analysis.OnReceiveResults += (s, stage) =>
			{
				Ui.Run(() =>
				{
					lastStageWithResult = stage;

					locator.Resolve<RibbonTabResultStageViewState>(stage)
					       .SyncStageResult();

					locator.Resolve<RibbonGroupDeformationViewModel>(stage)
					       .SyncWithStageResult();

					locator.Resolve<RibbonTabResultViewModel>()
					       .BindStageResult();

					// Results for a stage that is not active are synced but not displayed.
					if (stage != pm.ActiveStage) return;

					if (ribbonControlViewModel.ShowResultTab)
					{
						resultViewState(pm.ActiveStage)
							.Display();
					}
				});
			};
		}
	}
}
