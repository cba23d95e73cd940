/*
 * Runs one analysis by launching the external analysis program and keeping this application's side
 * of it in step. Start marks the run as running and raises the start events. It then works on a
 * background task: it hosts the named-pipe service the first time, builds the command line from
 * settings and the optional arguments, and runs the program. It marks the run finished when the
 * program returns. If anything on that task throws, a fault-only continuation ends the run
 * instead, shows the error and completes the data service.
 */
using Synevan.Shared;
using Synevan.Shared.Utilities;
using SolviVia.Analysis.Services;
using SolviVia.Common.Interfaces;
using SolviVia.Data;
using SolviVia.Model.Common;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SolviVia.Analysis
{
    public class AnalysisProcessLauncher
    {
        private readonly ISettingService _settingService;
        private readonly IMeshGemsLicense _mgLicense;
        private readonly AnalysisDataService _dataService;
        private readonly IDialogSystem _dialogSystem;
        /// <summary>
        /// Set only after the host's Start returns, so if hosting throws, a later Start tries
        /// again; once true, every later run reuses the host already opened.
        /// </summary>
        private bool _started;
        private bool _running;

        public bool Running => _running;

        public event EventHandler OnComplete;

        public event EventHandler OnStart;

        public AnalysisProcessLauncher(ISettingService settingService, IMeshGemsLicense mgLicense, AnalysisDataService dataService, IDialogSystem dialogSystem = null)
        {
            _dialogSystem = dialogSystem;
            _settingService = settingService;
            _mgLicense = mgLicense;
            _dataService = dataService;
        }

        public void Start(Dictionary<string, object> args = null)
        {
            LogTextBuilder.Default.Clear();
            // Running turns true and the data service raises OnRun before any background work
            // begins, so listeners see the run start before the program exists.
            _running = true;
            _dataService.RaiseRun();

            OnStart?.Invoke(this);
            Task.Factory.StartNew(() =>
            {
                if (!_started)
                {
                    // start the service host
                    new AnalysisServiceHost(_dataService, _settingService).Start();
                }
                _started = true;

                // create process caller
                var file = _settingService.Get<string>("solvivia.cmd");
                // The pipe address is the same pipeAddress setting AnalysisServiceHost listens on,
                // which lets the launched program connect back to this process over that named
                // pipe.
                var argBuilder = new ArgumentBuilder("/")
                    .ArgSuffix(':')
                    .Set("culture", CultureHelper.CurrentCulture)
                    .Set("pipe")
                    .Set("pipe_address", _settingService.Get<string>("pipeAddress"));

                if (_settingService.Get<bool>("mg_log"))
                    argBuilder.Set("mg_log");

                if (_settingService.Get<bool>("output_plot"))
                {
                    argBuilder.Set("output_plot");
                }

                // Caller-supplied options are added after the settings-derived ones; a null
                // dictionary adds none.
                if (args != null)
                {
                    foreach (var arg in args)
                        argBuilder.Set(arg.Key, arg.Value);
                }
                    
                var caller = new ProcessCaller
                {
                    FileName = file,
                    Arguments = argBuilder.ToString(),
                };
                
                // start the caller
                caller.Run();
                // Reached only if Run returns without throwing; a throw skips these lines and goes
                // to the continuation below.
                _running = false;
                OnComplete?.Invoke(this);
            }).ContinueWith(t =>
            {
                // Hosting the pipe or starting the analysis program failed: the run ends and the
                // user is told why; the data service completes it, as the program would have.
                _running = false;
                // t.Exception is an AggregateException wrapping the task's failure;
                // GetBaseException gives the innermost cause for the message, and with no dialog
                // system nothing is shown.
                _dialogSystem?.ShowError(Localizer.Tr("The analysis could not be started: {0}", t.Exception.GetBaseException().Message));
                OnComplete?.Invoke(this);
                _dataService.OnComplete();
            }, TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
