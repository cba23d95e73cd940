/*
 * Keeps at most one active input tool and routes mouse and submit events to it. BeginTool creates
 * a tool by type, cancels any running tool, and starts the new one with selection disabled. Input
 * tools stay active until they finish or cancel through the handlers attached here. Finished tools
 * restart with a fresh instance unless they were started with once. Other tools run Begin and are
 * treated as finished immediately. Every entry point catches exceptions in HandleException, which
 * cancels and drops the active tool and raises a static event.
 */
using System;
using Synevan.Shared;
using SolviVia.Common.Interfaces;
using SolviVia.Drawing.Common;
using SolviVia.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Controllers;

namespace SolviVia.Drawing.Tools
{
    public class ToolManager
    {
        private readonly IServiceLocator _locator;
        private readonly IMessenger _messenger;

        private readonly ILogger _logger;
        /// <summary>
        /// The single running tool; null when idle. It is cleared by the finish or cancel handlers,
        /// EndTool and HandleException.
        /// </summary>
        private IInputTool _activeTool;
        private readonly Viewer3D _viewer;
        private readonly SelectionController _selectionController;
        private readonly ITracer _tracer;

        public bool HasActiveTool { get { return _activeTool != null; } }

        public bool IsZoomTool { get { return _activeTool is ZoomTool; } }

        /// <summary>
        /// Static, so it is raised for exceptions from any ToolManager instance.
        /// </summary>
        public static event UnhandledExceptionEventHandler UnhandledToolException;

        public ToolManager(IServiceLocator locator)
        {
            this._logger = locator.Resolve<ILogger>();
            // Each service is resolved once here; the locator itself is kept for creating tools.
            this._tracer = locator.Resolve<ITracer>();
            this._locator = locator;
            this._messenger = locator.Resolve<IMessenger>();
            this._viewer = locator.Resolve<Viewer3D>();
            this._selectionController = locator.Resolve<SelectionController>();

        }

        public ITool BeginTool(Type type, bool once = false, Action<object> onCreate = null)
        {
            var tool = CreateTool(type);

            // onCreate runs before Begin, so callers can configure the new tool first.
            onCreate?.Invoke(tool);

            BeginTool(tool, once);
            return tool;
        }

        public T BeginTool<T>(bool once = false, Action<T> onCreate = null) where T : ITool
        {
            var type = typeof(T);
            // The untyped overload takes an Action of object, so the typed callback is wrapped
            // with a cast.
            return (T)BeginTool(type, once, (a) =>
            {
                onCreate?.Invoke((T)a);
            });
        }

        private ITool BeginTool(ITool tool, bool once = false)
        {
            // Only one tool runs at a time, so a running tool is cancelled before the new one
            // starts.
            if (_activeTool != null)
            {
                CancelTool();
            }

            _tracer.Trace("Tool.Begin", tool);

            try
            {
                // Selection stays off while Begin runs; the finally block turns it back on even if
                // Begin throws.
                _selectionController.DisableSelection();

                if (tool is IInputTool)
                {
                    _activeTool = (IInputTool)tool;

                    _activeTool.Begin();
                    _viewer.Redraw();

                    ((IInputTool)tool).OnFinish = (s, a) =>
                    {
                        // Evaluated before _activeTool is cleared. Because EndTool nulls
                        // _activeTool before calling End, a tool ended that way is not restarted.
                        var loopback = (!once && _activeTool != null);
                        _tracer.Trace("Tool.Finish", (IInputTool)tool);

                        _activeTool = null;
                        _messenger.Broadcast("tooling", tool);
                        _viewer.Redraw();

                        if (loopback)
                        {
                            // The restart builds a new instance by type with once false and no
                            // onCreate, so any configuration from the first call is not applied
                            // again.
                            this.BeginTool(((IInputTool)tool).GetType());
                        }
                    };

                    ((IInputTool)tool).OnCancel = (s, a) =>
                    {
                        // Cancelling clears the tool without a broadcast or restart.
                        _activeTool = null;
                    };
                }
                else
                {
                    // Non-input tools do all their work in Begin, so they are traced as finished
                    // and broadcast right away.
                    tool.Begin();
                    _tracer.Trace("Tool.Finish", tool);

                    _messenger.Broadcast("tooling", tool);
                    _viewer.Redraw();
                }
            }
            catch (Exception ex)
            {
                // After a failed Begin the tool is still returned to the caller, but it is no
                // longer active.
                HandleException(ex);
            }
            finally
            {
                _selectionController.EnableSelection();
            }

            return tool;
        }

        public void CancelTool()
        {
            if (_activeTool != null)
            {
                _tracer.Trace("Tool.Cancel", _activeTool);
                // _activeTool is not cleared here; the OnCancel handler attached in BeginTool
                // clears it when the tool raises it.
                _activeTool.Cancel();
                _viewer.Redraw();
            }
        }

        public ITool CreateTool(Type type)
        {
            // Tool types need a public constructor that takes the service locator; Activator
            // passes _locator as its only argument.
            return (ITool)Activator.CreateInstance(type, _locator);
        }

        public void EndTool()
        {
            if (_activeTool == null) return;
            _tracer.Trace("Tool.End", _activeTool);

            // The active tool is cleared before End, so the finish handler does not restart it,
            // and the manager never keeps a tool that failed.
            var tool = _activeTool;
            _activeTool = null;

            try
            {
                tool.End();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void SubmitPoint(Point3D point)
        {
            _tracer.Trace("Tool.SubmitPoint", $"{_activeTool?.GetType().Name}: {point}");
            try
            {
                (_activeTool as ICreatorTool)?.SubmitPoint(point);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void SubmitDimension(double dimension)
        {
            _tracer.Trace("Tool.SubmitDimension", $"{_activeTool?.GetType().Name}: {dimension}");
            try
            {
                (_activeTool as ICreatorTool)?.SubmitDimension(dimension);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void SubmitNumber(int number)
        {
            _tracer.Trace("Tool.SubmitNumber", $"{_activeTool?.GetType().Name}: {number}");
            try
            {
                (_activeTool as ICreatorTool)?.SubmitNumber(number);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void MouseUp(MouseEventData evts)
        {
            _tracer.Trace("Tool.MouseUp", $"{_activeTool?.GetType().Name}: {evts}");
            try
            {
                _activeTool?.MouseUp(evts);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void Click(MouseEventData evts)
        {
            _tracer.Trace("Tool.Click", $"{_activeTool?.GetType().Name}: {evts}");
            try
            {
                _activeTool?.Click(evts);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void Move(MouseEventData evts)
        {
            // Move is not traced, unlike the other mouse events.
            try
            {
                _activeTool?.Move(evts);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void MouseDown(MouseEventData evts)
        {
            _tracer.Trace("Tool.MouseDown", $"{_activeTool?.GetType().Name}: {evts}");
            try
            {
                _activeTool?.MouseDown(evts);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void HandleException(Exception ex)
        {
            var msg = $"{ex.GetType().Name}: {ex.Message}\n{ex.StackTrace}";
            _logger.Warn(msg);
            _tracer.Trace("Tool.Exception", msg);

            // The tool is cancelled and then cleared unconditionally, so a failing tool never
            // stays active even if it did not raise OnCancel.
            CancelTool();
            _activeTool = null;

            // The exception is reported as not terminating, so subscribers can show it while the
            // application keeps running.
            UnhandledToolException?.Invoke(this, new UnhandledExceptionEventArgs(ex, false));
        }
    }
}
