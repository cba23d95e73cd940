// Stand-in for ReactiveUI.WinForms (not served here): the platform registrations ReactiveUI's core
// looks up by name (ReactiveUI.Winforms.Registrations in the assembly ReactiveUI.Winforms). It makes
// WhenActivated work on Controls and runs RxApp.MainThreadScheduler on the WinForms UI thread.
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Windows.Forms;
using ReactiveUI;

namespace ReactiveUI.Winforms
{
    public class Registrations : IWantsToRegisterStuff
    {
        public void Register(Action<Func<object>, Type> registerFunction)
        {
            registerFunction(() => new ActivationForViewFetcher(), typeof(IActivationForViewFetcher));
            // The UI thread's context, taken on the first call made where one is installed (creating
            // a Control installs it); until then the null context throws and work runs in place.
            // Work scheduled on the UI thread runs at once, the rest is posted to it.
            RxApp.MainThreadScheduler = new WaitForDispatcherScheduler(
                () => new SynchronizationContextScheduler(SynchronizationContext.Current as WindowsFormsSynchronizationContext, false));
        }
    }

    /// <summary>
    /// A Control is active once its handle is created or it turns visible, and inactive once its
    /// handle is destroyed.
    /// </summary>
    public class ActivationForViewFetcher : IActivationForViewFetcher
    {
        public int GetAffinityForView(Type view)
        {
            return typeof(Control).IsAssignableFrom(view) ? 10 : 0;
        }

        public IObservable<bool> GetActivationForView(IActivatableView view)
        {
            if (!(view is Control control))
            {
                return Observable.Return(false);
            }

            var created = Observable.FromEventPattern(h => control.HandleCreated += h, h => control.HandleCreated -= h);
            var visible = Observable.FromEventPattern(h => control.VisibleChanged += h, h => control.VisibleChanged -= h);
            var destroyed = Observable.FromEventPattern(h => control.HandleDestroyed += h, h => control.HandleDestroyed -= h);
            return Observable.Merge(created.Select(_ => true), visible.Select(_ => true), destroyed.Select(_ => false))
                .DistinctUntilChanged();
        }
    }
}
