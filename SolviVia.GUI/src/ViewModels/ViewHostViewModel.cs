/*
 * Switches the view host between the design view and the result view and records which one is
 * active. Each switch writes a trace line, invokes the matching Request handler, raises the
 * optional event and then stores the flag read by IsResult. The Request handlers are invoked
 * without a null check, so one must be attached before any switch.
 */
using System;
using System.Runtime.CompilerServices;
using SolviVia.Model;
using Synevan.Shared;
using Synevan.Common.Extensions;
using SolviVia.Model.Interfaces;
using SolviVia.Data;
using SolviVia.Common;
using SolviVia.Drawing.Controllers;

namespace SolviVia.GUI.ViewModels
{
    public class ViewHostViewModel
    {
        private readonly IProjectManager _projectManager;
        private readonly Func<Stage, IResultViewController> _resultViewController;        
        public EventHandler RequestDesigner;
        public EventHandler RequestResultView;
        private readonly ITracer _tracer;
        public event EventHandler OnSwitchResult;
        public event EventHandler OnSwitchDesigner;
        private bool _isResult;

        public ViewHostViewModel(IServiceLocator locator)            
        {
            this._projectManager = locator.Resolve<IProjectManager>();
            _resultViewController = locator.Resolve<IResultViewController>;
            this._tracer = locator.Resolve<ITracer>();
        }

        public void SwitchResult()
        {
            this._tracer.Trace("ViewerHost.SwitchResult");
            this.RequestResultView(this, null);
            this.OnSwitchResult?.Invoke(this, null);
            // The flag is set after the handlers run, so a handler that reads IsResult during the
            // switch still sees the previous view.
            this._isResult = true;
        }

        public void SwitchDesigner()
        {
            this._tracer.Trace("ViewerHost.SwitchViewer");
            this.RequestDesigner(this, null);
            this.OnSwitchDesigner?.Invoke(this, null);
            this._isResult = false;
        }
        public bool IsResult => this._isResult;
    }
}
