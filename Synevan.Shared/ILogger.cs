/*
 * Takes info, warning and error entries and flushes held-back output.
 */
using System;

namespace Synevan.Shared
{
    public interface ILogger
    {
        void Info(object data);

        void Error(Exception ex);

        void Warn(object data);

        void Flush();
    }
}
