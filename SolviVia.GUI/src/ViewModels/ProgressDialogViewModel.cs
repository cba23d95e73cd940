/*
 * Feeds the analysis progress dialog. The analysis data service pushes batches of log items and
 * progress updates. WriteLine traces every item, then sorts it by category: "Message" and
 * "LogFile" items become entries in Messages (the latter as file links), "Log" and "Solver" items
 * are appended to two text panes, and any other category is only traced. Clean prepares for a new
 * run with stopping allowed and closing blocked. Complete and a failed stop make the dialog
 * closable again, and Reload rebuilds everything from LogTextBuilder.Default.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using SolviVia.Analysis.Services;
using SolviVia.Common.Extensions;
using SolviVia.Common.Utils;
using SolviVia.GUI.Common;
using Synevan.Shared;

namespace SolviVia.GUI.ViewModels
{
    public class ProgressDialogViewModel : ViewModelBase
    {
        private readonly IAnalysisDataService _analysisDataService;
        private readonly ILogger _logger;
        private readonly ITracer _trace;
        private string _logText;
        private double _percentComplete;
        private string _progressInfo;
        private string _solverText;
        /// <summary>
        /// Starts true so the dialog can be closed before any run. Clean sets it to false once a
        /// run begins.
        /// </summary>
        private bool _canClose = true;
        private bool _canStop;
        private bool _isTerminating;
        public ObservableCollection<MessageViewModel> Messages { get; } = new ObservableCollection<MessageViewModel>();

        public ICommand StopCommand { get; private set; }

        public ProgressDialogViewModel(IAnalysisDataService analysisDataService, ILogger logger, ITracer tracer)
        {
            _analysisDataService = analysisDataService;
            _logger = logger;
            _trace = tracer;

            analysisDataService.OnReceiveMessages += (s, a) => 
            {
                // Message batches go through Ui.Run before touching Messages. Progress updates
                // below set properties directly without it.
                Ui.Run(() => 
                {
                    WriteLine(a);
                }, false);
            };
            analysisDataService.OnProgressUpdate += (s, a) => 
            {
                PercentComplete = a.PercentComplete;
                ProgressInfo = a.Info;
            };
            // A successful stop disables the stop button and shows the terminating state until
            // Complete resets it. If Stop throws, the error is logged as a warning and the dialog
            // becomes closable instead.
            StopCommand = new RelayCommand(() => 
            {
                try
                {
                    _analysisDataService.Client.Stop();
                    CanStop = false;
                    IsTerminating = true;
                }
                catch (System.Exception ex)
                {
                    _logger.Warn(ex.Message + " " + ex.StackTrace);
                    CanClose = true;
                    CanStop = false;   
                }
            });
        }

        private void WriteLine(IEnumerable<LogItem> items)
        {
            foreach (LogItem message in items)
            {
                // Every item is traced under "ANALYSIS" whatever its category, for example
                // "[Message][Warning]: text".
                _trace.Trace("ANALYSIS", String.Format("[{0}][{1}]: {2}", message.Category, message.Severity, message.Text));
                if (message.Category == "Message")
                {
                    MessageViewModel m = new MessageViewModel()
                    {
                        Text = message.Text,
                        Severity = message.Severity
                    };
                            
                    Messages.Add(m);
                    // MessageStatusVisibility and LastMessage are computed from Messages, so they
                    // are announced after each add.
                    RaisePropertyChanged(nameof(MessageStatusVisibility),
                                     nameof(LastMessage));
                }
                else if (message.Category == "LogFile")
                {
                    // For LogFile items, Text is a file path that MessageViewModel's open and save
                    // commands act on.
                    MessageViewModel m = new MessageViewModel()
                    {
                        Text = message.Text,
                        IsLink = true,
                        Severity = message.Severity
                    };

                    Messages.Add(m);
                    RaisePropertyChanged(nameof(MessageStatusVisibility),
                                     nameof(LastMessage));
                }
                else
                {
                    Log(message);
                }
            }
        }

        public void Complete()
        {
            CanClose = true;
            CanStop = false;
            IsTerminating = false;
        }

        /// <summary>
        /// Clean runs first, so a reload also blocks closing and allows stopping before the stored
        /// items are replayed.
        /// </summary>
        public void Reload()
        {
            Clean();
            WriteLine(LogTextBuilder.Default.Items);
        }

        public void Progress(double percentComplete, string progressInfo)
        {
            this.PercentComplete = percentComplete;
            this.ProgressInfo = progressInfo;
        }

        public string LogText
        {
            get { return _logText; }
            set
            {
                _logText = value;
                RaisePropertyChanged(nameof(LogText));
            }
        }

        public string SolverText
        {
            get { return _solverText; }
            set
            {
                _solverText = value;
                RaisePropertyChanged(nameof(SolverText));
            }
        }

        /// <summary>
        /// Empties both text panes, progress and messages, and sets the buttons for a running
        /// analysis.
        /// </summary>
        public void Clean()
        {
            LogText = "";
            SolverText = "";
            PercentComplete = 0;
            ProgressInfo = "";
            Messages.Clear();
            CanClose = false;
            CanStop = true;
            IsTerminating = false;
            RaisePropertyChanged(nameof(MessageStatusVisibility),
                                 nameof(LastMessage));
        }

        public double PercentComplete
        {
            get { return _percentComplete; }
            set
            {
                _percentComplete = value;
                RaisePropertyChanged(nameof(PercentComplete));
            }
        }
        public bool IsTerminating
        {
            get { return _isTerminating; }
            set
            {
                _isTerminating = value;
                RaisePropertyChanged(nameof(IsTerminating));
            }
        }

        public string ProgressInfo
        {
            get { return _progressInfo; }
            set
            {
                _progressInfo = value;
                RaisePropertyChanged(nameof(ProgressInfo));
            }
        }

        public bool CanClose
        {
            get { return _canClose; }
            set
            {
                _canClose = value;
                RaisePropertyChanged(nameof(CanClose));
            }
        }

        public bool CanStop
        {
            get { return _canStop; }
            set
            {
                _canStop = value;
                RaisePropertyChanged(nameof(CanStop));
            }
        }

        /// <summary>
        /// Messages whose severity is the enum's default value never count. For example, if the two
        /// newest messages have default severity, the one before them is returned, and with no
        /// qualifying message the result is null.
        /// </summary>
        public MessageViewModel LastMessage
        {
            get
            {
                return Messages.Where(i => i.Severity != default(Severity)).LastOrDefault();
            }
        }

        public Visibility MessageStatusVisibility
        {
            get
            {
                // The status area is collapsed exactly when LastMessage finds no qualifying
                // message.
                if (LastMessage == null) return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        private Visibility _progressVisibility;
        /// <summary>
        /// The equality guard means assigning the current value raises no notification.
        /// </summary>
        public Visibility ProgressVisibility
        {
            get { return _progressVisibility; }
            set
            {
                if (_progressVisibility == value) return;
                _progressVisibility = value;
                RaisePropertyChanged(nameof(ProgressVisibility));
            }
        }

        /// <summary>
        /// Each line is appended with a leading CRLF, so after Clean sets "" and "a" arrives the
        /// text is "\r\na". Categories other than "Log" and "Solver" are dropped here.
        /// </summary>
        private void Log(LogItem message)
        {
            if (message.Category == "Log")
            {
                LogText = LogText + "\r\n" + message.Text;
            }
            else if (message.Category == "Solver")
            {
                SolverText = SolverText + "\r\n" + message.Text;
            }
        }
    }

    /// <summary>
    /// One row in the message list. When IsLink is set, Text is treated as a file path. Open passes
    /// it to Process.Start, and Save proposes its file name and copies the file over any existing
    /// target.
    /// </summary>
    public class MessageViewModel
    {
        public MessageViewModel()
        {
            OpenCommand = new RelayCommand(() => 
            {
                if (IsLink)
                    Process.Start(Text);
            });
            SaveCommand = new RelayCommand(() =>
            {
                if (IsLink)
                {
                    SaveFileDialog sfd = new SaveFileDialog
                    {
                        FileName = Path.GetFileName(Text)
                    };
                    if (sfd.ShowDialog().GetValueOrDefault())
                    {
                        File.Copy(Text, sfd.FileName, true);
                    }
                }
            });
        }

        public string Text { get; set; }
        public Severity Severity { get; set; }
        public bool IsLink { get; set; } = false;
        /// <summary>
        /// This and TextVisibility are exact opposites, so a row shows either the link buttons or
        /// plain text.
        /// </summary>
        public Visibility LinkButtonVisibility
        {
            get 
            { 
                if (IsLink)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        public Visibility TextVisibility
        {
            get
            {
                if (IsLink)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Severities other than error, warning and info get no icon.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource Icon
        {
            get
            {
                switch (Severity)
                {
                    case Severity.Error:
                        return CustomMessageBox.ErrorImage;
                    case Severity.Warning:
                        return CustomMessageBox.WarningImage;
                    case Severity.Info:
                        return CustomMessageBox.InfoImage;
                    default:
                        return null;
                }
            }
        }

        public ICommand OpenCommand { get; set; }
        public ICommand SaveCommand { get; set; }
    }
}
