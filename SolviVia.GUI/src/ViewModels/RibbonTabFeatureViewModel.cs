/*
 * Builds one ribbon entry for each concrete AddFeatureTool type found by reflection and keeps
 * their enabled state current. The active stage and its ToolManager are resolved through the
 * locator on every use, so clicks and checks follow whichever stage is active at that moment.
 * ToggleTools runs at construction, on each selection change and on each "ExecuteCommand" message.
 */
using Synevan;
using SolviVia.Common.Interfaces;
using SolviVia.Drawing;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Tools;
using SolviVia.GUI.Common;
using SolviVia.Model;
using SolviVia.Model.Common;
using SolviVia.Model.Interfaces;
using Synevan.Shared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.GUI.ViewModels
{
    public class RibbonTabFeatureViewModel : ViewModelBase
    {
        private IServiceLocator _locator;

        private AppContext _appContext;

        private Func<ToolManager> _tool;

        private Func<Stage> _stage;

        public RibbonTabFeatureViewModel(IProjectManager projectManager, IServiceLocator locator, AppContext appContext)
        {
            _locator = locator;
            _appContext = appContext;

            _stage = () =>
            {
                return locator.Resolve<IProjectManager>().ActiveStage;
            };

            _tool = () =>
            {
                return locator.Resolve<ToolManager>(_stage.Invoke());
            };

            var type = typeof(AddFeatureTool);

            // Only the assembly that declares AddFeatureTool is scanned, and AddFeatureTool itself
            // is included if it is not abstract.
            var features = type.Assembly.GetTypes().Where(t => !t.IsAbstract && type.IsAssignableFrom(t)).ToArray();

            // Keys are simple type names, so two matching types with the same Name in different
            // namespaces make ToDictionary throw.
            Tools = features.ToDictionary((i) => i.Name, (i) =>
            {
                return new FeatureViewModel(i)
                {
                    ClickCommand = new RelayCommand(() =>
                    {
                        // Each click starts the tool by its Type on the ToolManager of the stage
                        // that is active when clicked.
                        _tool.Invoke().BeginTool(i);
                    })
                };
            });

            ToggleTools();


            appContext.OnSelectionChanged += (sd) =>
            {
                ToggleTools();

            };


            locator.Resolve<IMessenger>().Register("ExecuteCommand", (c) =>
            {
                ToggleTools();
            });
        }

        /// <summary>
        /// With no active stage every entry is disabled; otherwise SharedToolLogic decides for each
        /// type.
        /// </summary>
        private void ToggleTools()
        {
            foreach (var i in Tools.Select(i => i.Value).ToArray())
            {
                if (_stage.Invoke() == null)
                {
                    i.IsEnable = false;
                    continue;
                }

                i.IsEnable = SharedToolLogic.CanRun(i.Type, this._locator);
            }
        }

        public Dictionary<string, FeatureViewModel> Tools { get; set; }

        // Is every selected item of the given kind?
        private bool IsAllSelectedOfKind(SelectMode m) => _appContext.Selection.HasItem() && _appContext.Selection.All(s => s.Kind == m);
    }
}
