/*
 * Keeps the caller's titles and option lists as read-only values and exposes the current process
 * and quality as two properties that notify bound views when they change; the two choices are set
 * independently, and neither setter looks at its list.
 */
using DynamicData;
using ReactiveUI;

namespace Solsarel.Tech.Plasma.Gui.Selection
{
    /// <summary>
    /// Choice of process and quality out of the lists given.
    /// </summary>
    public class CutSettingSelectionVm : ReactiveObject
    {
        /// <summary>
        /// Both choices stay null until a view or caller sets them, because the constructor picks
        /// no default.
        /// </summary>
        private PlasmaProcess selectedProcess_;
        private PlasmaQualityWrapper selectedQuality_;

        public string CutSettingTitle { get; }
        public string ProcessTitle { get; }
        public string QualityTitle { get; }
        public IObservableList<PlasmaProcess> AvailableProcesses { get; }
        public IObservableList<PlasmaQualityWrapper> AvailableQualities { get; }

        public PlasmaProcess SelectedProcess
        {
            get => selectedProcess_;
            // PlasmaProcess defines no equality of its own, so another instance with the same Id
            // still counts as a change and raises a notification.
            set => this.RaiseAndSetIfChanged(ref selectedProcess_, value);
        }

        public PlasmaQualityWrapper SelectedQuality
        {
            get => selectedQuality_;
            set => this.RaiseAndSetIfChanged(ref selectedQuality_, value);
        }

        public CutSettingSelectionVm(
            string cutSettingTitle,
            string processTitle,
            string qualityTitle,
            IObservableList<PlasmaProcess> availableProcesses,
            IObservableList<PlasmaQualityWrapper> availableQualities)
        {
            CutSettingTitle = cutSettingTitle;
            ProcessTitle = processTitle;
            QualityTitle = qualityTitle;
            AvailableProcesses = availableProcesses;
            AvailableQualities = availableQualities;
        }
    }
}
