/*
 * Shows a topmost modal window whose text is error or trace output, with a button that copies it
 * to the clipboard. HandleError checks whether the app is Ready. If it is, HandleError logs the
 * exception, syncs the tracer and shows the trace dump; if not, it shows the exception's own dump.
 * OpenTracer shows the same trace dump without any error. Both entry points build the window
 * through the private constructor, fill it with SetData and then block on ShowDialog.
 */
using Synevan;
using Synevan.Common.Extensions;
using Synevan.Shared.Trace;
using SolviVia.GUI.Services;
using SolviVia.Model.Interfaces;
using System;
using System.Diagnostics;
using System.Text;
using System.Windows;

namespace SolviVia.GUI.Views
{

    /// <summary>
    /// Error window.
    /// </summary>
    public partial class ErrorWindow : Window
    {

        /// <summary>
        /// DumpTrace appends a space and a tab to this pattern, so each timestamp is separated from
        /// its record content by whitespace.
        /// </summary>
        private static string _timeFormat = "yyyy/MM/dd HH:mm:ss";

        private ErrorWindow()
        {
            InitializeComponent();
        }

        private void SetData(string txt)
        {
            Trace.Text = txt;
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Copy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A null text is copied as an empty string, and any exception leads to a message
                // telling the user to copy by hand.
                Clipboard.SetText(Trace.Text ?? "");
            }
            catch (Exception)
            {
                MessageBox.Show("Copy failed. Please select all then press Ctrl+C instead");
            }
        }

        /// <summary>
        /// Shows an error windows
        /// </summary>
        public static void HandleError(Exception ex, bool kill = false)
        {
            var app = Application.Current.As<IG3App>(true);
            var ew = new ErrorWindow() { Topmost = true, Title = "Error" };

            // Services are resolved only when the app is Ready; before that, the window shows only
            // the exception dump.
            if (app.Ready)
            {
                app.Resolve<Synevan.Shared.ILogger>(null).Error(ex);
                // The tracer is synced before DumpTrace reads its items.
                app.Resolve<Synevan.Shared.ITracer>(null).Sync();
                ew.SetData(DumpTrace());
            }
            else
            {
                ew.SetData(ex.Dump());
            }

            ew.ShowDialog();

            // ShowDialog blocks, so shutdown happens only after the user closes the window.
            if (kill)
                Application.Current.Shutdown();
        }

        private static string DumpTrace()
        {
            var app = Application.Current.As<IG3App>(true);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("TRACE");
            Record[] records = app.Resolve<G3Tracer>(null).GetTraceItems();
            // Walks the array backwards, so its last record is printed first.
            for (int i = records.Length - 1; i >= 0; i--)
            {
                Record record = records[i];
                sb.Append(record.Time.ToString(_timeFormat + " \t"));
                sb.AppendLine(record.Content);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Opens Tracer window
        /// </summary>
        public static void OpenTracer()
        {
            // Unlike HandleError, this path does not check Ready before DumpTrace resolves the
            // tracer.
            var ew = new ErrorWindow() { Topmost = true, Title = "Trace" };
            ew.SetData(DumpTrace());

            ew.ShowDialog();
        }
    }
}
