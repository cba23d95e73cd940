using System;
using System.Collections.Generic;

namespace Synevan.Shared.Trace
{
    /// <summary>
    /// One traced line and when it was traced.
    /// </summary>
    public class Record
    {
        public DateTime Time { get; set; }
        public string Content { get; set; }
    }

    /// <summary>
    /// Keeps the last traced lines in memory (for the error window) and is the program's logger
    /// too; log calls also go to the inner logger when one is given. A program describes its own
    /// objects in DumpObject.
    /// </summary>
    public class Tracer : ITracer, ILogger
    {
        private const int Capacity = 1000;
        private readonly Queue<Record> _records = new Queue<Record>();
        private readonly ILogger _inner;

        public Tracer(object context, ILogger inner)
        {
            Context = context;
            _inner = inner;
        }

        /// <summary>
        /// The program state the tracer was made for.
        /// </summary>
        protected object Context { get; }

        protected virtual string DumpObject(object data)
        {
            return data?.ToString() ?? "NULL";
        }

        public void Trace(string tag, object data = null)
        {
            Add(data == null ? tag : tag + ": " + DumpObject(data));
        }

        /// <summary>
        /// The records are kept in memory; only the inner logger has anything to write out.
        /// </summary>
        public void Sync()
        {
            _inner?.Flush();
        }

        public Record[] GetTraceItems()
        {
            lock (_records)
                return _records.ToArray();
        }

        public void Info(object data)
        {
            Add("INFO: " + DumpObject(data));
            _inner?.Info(data);
        }

        public void Warn(object data)
        {
            Add("WARN: " + DumpObject(data));
            _inner?.Warn(data);
        }

        public void Error(Exception ex)
        {
            Add("ERROR: " + DumpObject(ex));
            _inner?.Error(ex);
        }

        public void Flush()
        {
            _inner?.Flush();
        }

        private void Add(string content)
        {
            lock (_records)
            {
                if (_records.Count == Capacity)
                    _records.Dequeue();
                _records.Enqueue(new Record { Time = DateTime.Now, Content = content });
            }
        }
    }
}
