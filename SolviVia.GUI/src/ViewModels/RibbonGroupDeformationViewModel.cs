/*
 * Holds the deformation display settings for one stage's results (Percent, Scale and IsStage) and
 * sends them to the ResultViewController as a new DeformationParams each time RefreshView runs.
 * Commands play or stop the animation and jump to 0 or 100 percent, and Percent follows the
 * controller's OnDeformationChanged events. Scale and IsStageEnable are read from the stage
 * results at construction and by SyncWithStageResult. The _preventRefreshView flag makes
 * RefreshView return without sending anything while it is set.
 */
using Synevan.Data;
using Synevan.Shared;
using Synevan.Shared.Extensions;
using SolviVia.GUI.Common;
using SolviVia.GUI.Controllers;
using SolviVia.Model;
using SolviVia.Model.Enums;
using SolviVia.Model.Interfaces;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Fluent;
using SolviVia.Model.Results;

namespace SolviVia.GUI.ViewModels
{
    public class RibbonGroupDeformationViewModel : ViewModelBase
    {
        public RibbonGroupDeformationViewModel(Stage stage, ResultViewController resultViewController, IProjectManager projectManager)
        {
            _stage = stage;

            _resultViewController = resultViewController;

            DeformationCommand = new RelayCommand(RefreshView);

            // Percent is updated from the controller without calling RefreshView, so the value is
            // not sent back to the controller.
            resultViewController.OnDeformationChanged += (s, d) => {
                Percent = d.Percent;
            };

            StartAnimationCommand = new RelayCommand(() => {
                // The current settings are sent before playing, so the animation uses this group's
                // Scale and IsStage.
                RefreshView();
            
                _resultViewController.PlayAnimation();
            });

            StopAnimationCommand = new RelayCommand(() => {
                _resultViewController.StopAnimation();
            });

            BeginCommand = new RelayCommand(() => {
                // The animation is stopped first, so it does not move Percent away from the 0 just
                // set before the settings are sent.
                _resultViewController.StopAnimation();
                Percent = 0d;
                RefreshView();
            });

            EndCommand = new RelayCommand(() => {
                _resultViewController.StopAnimation();
                Percent = 100d;
                RefreshView();
            });

            // updates this view model from the results.
            SyncWithStageResult();
        }

        /// <summary>
        /// In the case we do not clear background result, we have to call this method to synchdata
        /// </summary>
        public void SyncWithStageResult(bool preventViewRefresh = false)
        {
            // Without results, Scale and IsStageEnable keep their current values.
            if (_stage.Results == null)
                return;
            if (preventViewRefresh) 
                _preventRefreshView = true;
            Scale = _stage.Results.InitialScale;
            // Only the first result entry is checked: stage mode can be chosen only when that
            // entry has stage deformation vectors.
            IsStageEnable = _stage.Results.First().Value.StageDeformationVectors != null;
            // The flag is cleared here whenever it is set, also when it was set before this call.
            if (_preventRefreshView) _preventRefreshView = false;
        }

        public void UpdateGroup(G3ResultGroup group)
        {
            // prevent refresh view
            _preventRefreshView = true;
            // The flag is set around this assignment, so RefreshView sends nothing while
            // IsStageEnable changes.
            IsStageEnable = group.StageDeformationVectors != null;
            _preventRefreshView = false;
        }

        public void ResetAnimation() {
            // The controller's animation is stopped while refreshes are suppressed, and IsPlaying
            // is left unchanged.
            _preventRefreshView = true;
            _resultViewController.StopAnimation();
            _preventRefreshView = false;
        }

        /// <summary>
        /// Stop animation if it is playing
        /// </summary>
        public void StopAnimation() {
            // The controller is stopped only when IsPlaying is set, and the flag is then cleared.
            if (IsPlaying) {
                _resultViewController.StopAnimation();
                IsPlaying = false;
            }
        }


        private readonly Stage _stage;
        private readonly ResultViewController _resultViewController;
        private double _percent;
        private bool _isStage;
        private bool _isStageEnable = true;
        private bool _isPlaying;
        private double _scale = 1;
        /// <summary>
        /// Public field, so code outside this class can also suppress RefreshView.
        /// </summary>
        public bool _preventRefreshView;

        /// <summary>
        /// Ensure that we call refresh after we set some attributes
        /// </summary>
        internal void RefreshView() {
            if (_preventRefreshView)
                return;
            // Each call builds a new DeformationParams from the current values; for example,
            // EndCommand with Scale 1 sends Percent 100, Scale 1 and the current IsStage.
            _resultViewController.Deformation = new DeformationParams() {
                Percent = Percent,
                Scale = Scale,
                IsStage = IsStage,
            };
        }

        #region Properties

        /// <summary>
        /// The setters have no equality check and raise PropertyChanged on every assignment, and
        /// none of them calls RefreshView.
        /// </summary>
        public double Percent {
            get { return _percent; }
            set {
                _percent = value;
                RaisePropertyChanged("Percent");
            }
        }

        public double Scale {
            get { return _scale; }
            set {
                _scale = value;
                RaisePropertyChanged("Scale");
            }
        }

        public bool IsStage {
            get { return _isStage; }
            set {
                _isStage = value;
                RaisePropertyChanged("IsStage");
            }
        }

        public bool IsStageEnable {
            get { return _isStageEnable; }
            set {
                _isStageEnable = value;
                RaisePropertyChanged("IsStageEnable");
            }
        }

        public bool IsPlaying {
            get { return _isPlaying; }
            set {
                _isPlaying = value;
                RaisePropertyChanged("IsPlaying");
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Bound to RefreshView, so the view pushes edited values to the controller by running this
        /// command.
        /// </summary>
        public ICommand DeformationCommand { get; set; }

        public ICommand StartAnimationCommand { get; set; }

        public ICommand StopAnimationCommand { get; set; }

        public ICommand BeginCommand { get; set; }

        public ICommand EndCommand { get; set; }
        #endregion
    }
}
