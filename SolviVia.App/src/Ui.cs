/*
 * Runs an action on the WPF application dispatcher, queued asynchronously by default or blocking
 * until done when sync is true.
 */
using SolviVia.Common.Utils;
using System;

namespace SolviVia.App {
  public class Ui : IUi {
    public void Run(Action action, bool sync = false) {

      if (!sync) {
        System.Windows.Application.Current.Dispatcher.BeginInvoke(action);
      } else {
        System.Windows.Application.Current.Dispatcher.Invoke(action);
      }

    }
  }
}
