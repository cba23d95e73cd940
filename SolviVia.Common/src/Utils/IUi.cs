/*
 * Runs an action through the user interface, with a flag for synchronous execution.
 */
using System;

namespace SolviVia.Common.Utils {
  public interface IUi {
    void Run(Action action, bool sync = false);
  }
}
