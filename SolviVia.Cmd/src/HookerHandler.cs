/*
 * Builds a fixed chain of handlers and passes every hook event raised by the static Hooker through
 * it. Start must run first: it stores the locator, creates the handlers in a set order (several
 * from services resolved through the locator), and subscribes to Hooker's OnWriteLine and OnEnter
 * events. Both events end in the same dispatch, which offers the item to each handler in list
 * order. Clear resets every handler. All of this state is static and shared across the process.
 */
using SolviVia.Cmd.HookerHandlers;
using SolviVia.Model;
using Synevan.Data;
using Synevan;
using Synevan.Shared;
using Telmeza.Extensions;
using System;
using System.Collections.Generic;

namespace SolviVia.Cmd {
    public class HookerHandler {
        /// <summary>
        /// The order of this list is the order in which handlers see each hook item.
        /// </summary>
        public static List<IHandler> _handlers = new List<IHandler>();
        private static IServiceLocator _locator;

        /// <summary>
        /// Kept in fields as well as in the list, so other code can reach these two instances
        /// directly.
        /// </summary>
        internal static ExtraResultHooker ExtraResultHooker;
        public static LogCorrection EPLogCorrection;

        public static void Start(IServiceLocator locator)
        {
            _locator = locator;
            ExtraResultHooker = new ExtraResultHooker(locator);
            EPLogCorrection = new LogCorrection();

            _handlers.Add(ExtraResultHooker);
            _handlers.Add(new CorrectionHandler(_locator.Resolve<Model.Interfaces.IAnalysisSession>(), 
                _locator.Resolve<Model.Interfaces.IProjectQuery>()));
            _handlers.Add(new MosekHandler(locator.Resolve<IAnalysisProgress>(), locator.Resolve<ILogger>()));
            _handlers.Add(new DataValidationHandler(_locator.Resolve<Model.Interfaces.IProjectQuery>(), locator.Resolve<IAnalysisProgress>()));
            _handlers.Add(EPLogCorrection);
            _handlers.Add(new FasdSandHandler(locator.Resolve<Model.Interfaces.IProjectQuery>()));
            _handlers.Add(new ObjectFactoryHandler());
            _handlers.Add(new FillVarsHandler());
            _handlers.Add(new BackTransformVarHandler());

            Hooker.OnWriteLine += Hooker_OnWriteLine;
            Hooker.OnEnter += Hooker_OnEnter;
        }

        private static void Hooker_OnEnter(object sender, Hooker.HookItem e)
        {
            try {
                var changed = false;
                // A true return from one handler does not stop the loop, so later handlers still
                // see the same item.
                foreach (var i in _handlers) {
                    if (i.Handle(e)) changed = true;
                }
            } catch(Exception ex) {
                // An exception from any handler skips the remaining handlers for this item. It is
                // written to the log page of the analysis progress instead of propagating back
                // into Hooker.
                _locator.Resolve<IAnalysisProgress>().WriteLine(EProgressPage.Log, ex.Dump());
            }
        }

        internal static void Clear() {
            foreach(var i in _handlers) {
                i.Clear();
            }
        }

        private static void Hooker_OnWriteLine(object sender, Hooker.HookItem e)
        {
            // Write-line events go through exactly the same handler chain as enter events.
            Hooker_OnEnter(sender, e);
        }
    }
}
