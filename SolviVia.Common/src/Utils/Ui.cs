using System;

namespace SolviVia.Common.Utils
{
    public class Ui
    {
        /// <summary>
        /// Singleton method to run 
        /// </summary>
        public static IUi Instance;

        /// <summary>
        /// Run action on Ui-thread
        /// </summary>
        /// <param name="action">action to run</param>
        /// <param name="wait">synchronized</param>
        public static void Run(Action action, bool wait = false)
        { 
            // Instance must be assigned before the first call, or this throws a
            // NullReferenceException; wait is passed through unchanged to the implementation.
            Instance.Run(action, wait);
        }
    }
}
