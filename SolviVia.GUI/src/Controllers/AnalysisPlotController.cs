/*
 * Keeps progress plots by page name, each page holding an x range, axis titles, series colours and
 * named series of points, and hands a page to the progress dialog after each change. Pages and
 * series are created the first time any call names them. Refresh prefers the page chosen with
 * ShowPage, so points sent to other pages are stored but the shown page is the one redrawn.
 */
using System.Collections.Generic;
using SolviVia.Analysis.Services;
using SolviVia.GUI.Views;
using Synevan.Data;

namespace SolviVia.GUI.Controllers
{
    /// <summary>
    /// Receives the analysis progress plots (pages of named series of points) for the progress
    /// dialog of the running analysis
    /// </summary>
    public class AnalysisPlotController : IAnalysisPlotService
    {
        private readonly Dictionary<string, PlotPage> _pages = new Dictionary<string, PlotPage>();

        public ProgressDialog ProgressDialog { get; set; }

        public string ShownPage { get; private set; }

        public class PlotPage
        {
            public double MinX, MaxX;
            public string XTitle, YTitle;
            public Dictionary<string, string> Colors = new Dictionary<string, string>();
            /// <summary>
            /// Each point is a two-element array, x first and y second.
            /// </summary>
            public Dictionary<string, List<double[]>> Series = new Dictionary<string, List<double[]>>();
        }

        public PlotPage GetPage(string plotPageName)
        {
            // An unknown name creates and stores an empty page, so reading never fails.
            if (!_pages.TryGetValue(plotPageName, out var page))
                _pages[plotPageName] = page = new PlotPage();
            return page;
        }

        private List<double[]> GetSeries(string plotPageName, string name)
        {
            var page = GetPage(plotPageName);
            if (!page.Series.TryGetValue(name, out var series))
                page.Series[name] = series = new List<double[]>();
            return series;
        }

        public void InitializeProgressPlot(string plotPageName, double minX, double maxX)
        {
            var page = GetPage(plotPageName);
            page.MinX = minX;
            page.MaxX = maxX;
            // Only the points are dropped; colours and titles stay, so lines registered earlier
            // keep their colours.
            page.Series.Clear();
            Refresh(plotPageName);
        }

        public void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle)
        {
            var page = GetPage(plotPageName);
            page.XTitle = xtitle;
            page.YTitle = ytitle;
            Refresh(plotPageName);
        }

        public void UpdateProgressPlot(string plotPageName, string name, double x, double y)
        {
            GetSeries(plotPageName, name).Add(new[] { x, y });
            Refresh(plotPageName);
        }

        public void UpdateProgressPlots(string plotPageName, string name, List<double[]> values)
        {
            GetSeries(plotPageName, name).AddRange(values);
            Refresh(plotPageName);
        }

        public void ClearPlots()
        {
            _pages.Clear();
            Refresh(null);
        }

        public void ClearPage(EProgressPage page)
        {
            // Pages are keyed by the enum's name, which has to match the name used when plotting
            // to that page.
            _pages.Remove(page.ToString());
            Refresh(null);
        }

        public void ShowPage(string plotPageName)
        {
            ShownPage = plotPageName;
            // The shown name is kept even when no such page exists yet; the dialog is called only
            // when the page exists.
            if (_pages.TryGetValue(plotPageName, out var page))
                ProgressDialog?.ShowPlot(page, true);
        }

        /// <summary>
        /// The progress dialog draws the plot page shown, else the page just changed.
        /// </summary>
        private void Refresh(string plotPageName)
        {
            // Example: with page A shown and existing, an update to B redraws A; with nothing
            // shown it redraws B. A null name is looked up as an empty key, so after ClearPlots
            // the dialog gets null.
            if (ShownPage == null || !_pages.TryGetValue(ShownPage, out var page))
                _pages.TryGetValue(plotPageName ?? "", out page);
            ProgressDialog?.ShowPlot(page);
        }

        public void AddProgressPlotLine(string plotPageName, string seriesName, string color)
        {
            // Creates the series before any point arrives, so the line and its colour exist while
            // it is still empty.
            GetSeries(plotPageName, seriesName);
            GetPage(plotPageName).Colors[seriesName] = color;
            Refresh(plotPageName);
        }
    }
}
