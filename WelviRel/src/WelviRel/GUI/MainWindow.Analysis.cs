using System.ComponentModel;
using System.Diagnostics;
using Synevan.Analysis;
using Synevan.App;
using Synevan.Data;

namespace WelviRel.GUI
{
    public partial class MainWindow
    {
        /// <summary>
        /// Runs the prepared analysis process with the progress dialog: the process is started (and
        /// kept by ProcessManager) with the pipe server its /process: id names, its progress lines
        /// go to the dialog through a recorder of ProgressState, and when it has ended the results
        /// file is read back into the stages ran. Closing the dialog updates the results view
        /// (UpdateResultsAfterClose).
        /// </summary>
        private void LaunchProgressDialog(Process proc)
        {
            ProgressState = new AnalysisProgressState();
            var progress = new AnalysisProgressRecorder(ProgressState) { Stages = TheAnalysisRunner.StagesRan };
            var dialog = new ProgressDialog(EProgressType.FiniteElement, ProgressState) { Owner = this };
            dialog.Follow(progress);
            dialog.CalculatePosition(CalculateDialogPosition());
            dialog.Unloaded += UpdateResultsAfterClose;
            dialog.Closed += (s, a) => EndSim();

            StageManager.InhibitStageChangeNotification = true;
            SynevanAppContext.Current.AnalysisRunning = true;
            StartSim(dialog);
            dialog.Show();

            var worker = new BackgroundWorker();
            worker.DoWork += (s, a) =>
            {
                TheAnalysisRunner.Run(proc, progress, ProcessManager.Start);
            };
            // completed on the window's thread: the results reach the stages and the stage list there
            worker.RunWorkerCompleted += (s, a) =>
            {
                TheAnalysisRunner.PostRunAnalysis();
                SynevanAppContext.Current.AnalysisRunning = false;
                if (a.Error != null)
                    progress.WriteLine(EProgressPage.Messages, a.Error.Message, EProgressIcon.Error);
                dialog.Finished();
            };
            worker.RunWorkerAsync();
        }
    }
}
