/*
 * Collects plot series for each analysis stage in memory and writes them all to one text file when
 * Complete runs. The data is nested as stage, then plot page, then series, then (x, y) points,
 * each level keyed by name. Callers must set the current stage first, initialize a page before
 * setting its titles or adding series, and add a series before adding points, because each step
 * indexes dictionaries built by the previous one. When no output file is configured, every plot
 * method returns at once. Singleton chooses the file from the output_plot argument.
 */
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Telmeza.G3.Common;
using Synevan;
using Synevan.Shared.Utilities;
using System.Collections.Generic;
using Synevan.Common.Extensions;
using Synevan.Shared;
using SolviVia.Model;
using SolviVia.Model.Interfaces;

namespace SolviVia.Cmd {
    public class PlotDataWriter {
        private struct XY {
            public double X;
            public double Y;

            public XY(double x = 0, double y = 0) {
                X = x;
                Y = y;
            }
        }

        private class StagePlot {
            public Stage Stage { get; set; }
            public Dictionary<string,Plot> Plots { get; set; } = new Dictionary<string, Plot>();
        }

        private class Plot {
            public string Name { get; set; }
            public string XTitle { get; set; }
            public string YTitle { get; set; }
            public Dictionary<string, Series> Series { get; set; } = new Dictionary<string, Series>();
        }

        private class Series {
            public List<XY> Values { get; set; } = new List<XY>();
            public string Name { get; set; }
            public string Color { get; set; }
        }

        Project _project;
        /// <summary>
        /// Complete writes stages in this dictionary's enumeration order.
        /// </summary>
        private Dictionary<Stage, StagePlot> _plots = new Dictionary<Stage, StagePlot>();
        private Stage _currentStage;
        static PlotDataWriter _singleton;

        private readonly bool _enabled;
        private readonly string _file;
        private readonly IProjectQuery _projectQuery;

        public PlotDataWriter(string file, IProjectQuery projectQuery) {
            // A null or empty file name turns off all recording and writing.
            _enabled = !string.IsNullOrEmpty(file);
            _file = file;
            _projectQuery = projectQuery;
        }

        private StagePlot _currentPlot {
            // Throws if SetCurrentStage has not been called, because the key is then null.
            get => _plots[_currentStage];
        }

        public void SetCurrentStage(G3Stage stage) {
            // The stage is looked up in the model by its GUID.
            _currentStage = _projectQuery.FindStageById(stage.GUID);            
            // Setting the same stage again replaces its entry, which discards that stage's earlier
            // plots.
            _plots[_currentStage] = new StagePlot() { Stage = _currentStage };
        }

        public void SetProject(Project project) {
            _project = project;
        }
        static public PlotDataWriter Singleton {
            get {
                // Created lazily on first access through Program._locator, so the locator must
                // already exist by then.
                if (_singleton == null) {
                    var args = Program._locator.Resolve<ArgumentBuilder>();
                    var qry = Program._locator.Resolve<IProjectQuery>();
                    // Without the output_plot switch, a disabled writer is created.
                    if (!args.IsSet("output_plot")) {
                        _singleton = new PlotDataWriter(null, qry);
                        return _singleton;
                    }

                    var pth = args.Value<string>("output_plot");
                    // When output_plot is given without a value, the data goes to a new temp file
                    // named "plot-<guid>.txt".
                    if (string.IsNullOrEmpty(pth)) {
                        pth = FileIO.MakeTempFile("plot-" + Guid.NewGuid().ToString("D") + ".txt");
                    }

                    _singleton = new PlotDataWriter(pth, qry);
                }

                return _singleton;
            }
        }

        public void AddProgressPlotLine(string plotPageName, string seriesName, string color) {
            // Registers an empty series under the given name, replacing any existing series of
            // that name. Throws if the page was not initialized first.
            if (!_enabled) return;
            Series series = new Series() {
                Name = seriesName
            };
            
            _currentPlot.Plots[plotPageName].Series[series.Name] = series;
        }

        public void InitializeProgressPlot(string plotPageName, double minX, double maxX) {
            if (!_enabled) return;
            // Initializing a page a second time keeps the existing plot and its series.
            if (_currentPlot.Plots.ContainsKey(plotPageName)) return;

            _currentPlot.Plots[plotPageName] = new Plot() {
                Name = plotPageName
            };
        }

        public void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle) {
            if (!_enabled) return;
            _currentPlot.Plots[plotPageName].XTitle = xtitle;
            _currentPlot.Plots[plotPageName].YTitle = ytitle;
        }

        public void UpdateProgressPlot(string plotPageName, string name, double x, double y) {
            if (!_enabled) return;
            _currentPlot.Plots[plotPageName].Series[name].Values.Add(new XY(x, y));
        }

        public void UpdateProgressPlot(string plotPageName, string name, IEnumerable<double[]> values) {
            if (!_enabled) return;
            // Each array supplies its first two elements as x and y, so an array shorter than two
            // elements throws.
            _currentPlot.Plots[plotPageName].Series[name].Values.AddRange(values.Select(i => new XY(i[0], i[1])));
        }

        public void Complete() {
            if (!_enabled) return;
            // Any existing file is deleted first, so the output holds only this run's data.
            FileIO.TryDeleteFile(_file);
            using (var sw = new StreamWriter(_file)) {
                foreach (var stage in _plots.Keys) {
                    // The output layout is a "Stage:" line, then "Plot:" lines, each followed by
                    // its "Series:" blocks with a header row and one tab-separated x/y row per
                    // point.
                    sw.WriteLine($"Stage: {stage.Name?.Trim()}");
                    foreach(var plot in _plots[stage].Plots.Values) {
                        sw.WriteLine($"Plot: {plot.Name}");
                        foreach (var ser in plot.Series.Values) {
                            // Series without points are skipped, but their plot's header line is
                            // still written.
                            if (ser.Values.Count == 0) continue;
                            sw.WriteLine($"Series: {ser.Name}");
                            sw.WriteLine($"x({plot.XTitle})\t y({plot.YTitle})");
                            foreach (XY xy in ser.Values) {
                                // Doubles use default formatting, which depends on the current
                                // culture.
                                sw.WriteLine($"{xy.X}\t{xy.Y}");
                            }
                        }
                    }
                }
            }
        }
    }
}
