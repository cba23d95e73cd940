/*
 * Sends every cleanup path to __OCCleanUp__: Dispose(), Dispose(bool) with either argument, and
 * both CleanUp helpers. Dispose() also suppresses finalization.
 */
namespace VelreNex
{
    using System;
    using System.Runtime.ExceptionServices;

    public partial class OCIGESData_IGESWriter : IDisposable
    {
        [HandleProcessCorruptedStateExceptions]
        protected unsafe virtual void Dispose(bool disposing)
        {
            // The flag does not change the result, because both branches call __OCCleanUp__.
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Runs after cleanup, telling the GC not to call this object's finalizer.
            GC.SuppressFinalize(this);
        }

        void CleanUpOnDispose()
        {
            this.__OCCleanUp__();
        }
        void CleanUpOnFinalize()
        {
            this.__OCCleanUp__();
        }
    }
}
