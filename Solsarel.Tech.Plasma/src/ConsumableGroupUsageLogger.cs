/*
 * Collects consumable usage log commands in memory and appends their entries to JSON log files on
 * each tick of a timer observable. Execute only queues a command. SyncUsageLogFiles, called from
 * the tick subscription, drains the queue, splits each command's entries by repository Id and
 * alias Id, and rewrites one file per pair so the new entries land inside the existing entry
 * array. Two locks divide the work: the queue lock is held only to enqueue and dequeue, and the
 * file lock keeps two syncs from writing at once. Exceptions during a timed sync are swallowed,
 * and Dispose stops the timer subscription.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Solsarel.Core;
using Solsarel.Core.Unique;
using System.Linq;
using System.Collections.Generic;
using DynamicData;
using DynamicData.Binding;
using System.Text;
using System.Collections.Concurrent;
using Solsarel.Core.Command;
using Solsarel.Core.Extensions;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using System.Collections;
using System.Reactive.Disposables;
using ReactiveUI;
using System.Reactive;
using System.IO;

namespace Solsarel.Tech.Plasma
{
    public class ConsumableGroupUsageLogger : ICommandHandler<LogConsumableUsageCommand>
    {
        private static string FileExtension
        {
            // The first extension of the log file descriptor, or null if it lists none.
            get { return PlasmaTechGlobalProperties.PlasmaConsumableUsageLogFileExtensionDescriptor.Extensions.FirstOrDefault(); }
        }

        private readonly string logRootDirectory_;
        private readonly IObservable<long> syncTimerTickObs_;
        private readonly IDisposable cleanup_;
        private bool disposed_;

        private object fileAccessLock_ = new object();
        private object queueLock_ = new object();
        private Queue<LogConsumableUsageCommand> commandQueue_ = new Queue<LogConsumableUsageCommand>();

        /// <summary>
        /// The handler reports itself as always enabled.
        /// </summary>
        public IObservable<bool> EnabledObs { get { return Observable.Return(true); } }
        public bool Enabled { get { return true; } }

        public ConsumableGroupUsageLogger(string logRootDirectory, IObservable<long> syncTimerTickObs)
        {
            // A null root directory becomes the empty string, while a null timer throws.
            logRootDirectory_ = logRootDirectory ?? string.Empty;
            syncTimerTickObs_ = syncTimerTickObs ?? throw new ArgumentNullException("syncTimerTickObs");

            cleanup_ = syncTimerTickObs_.Subscribe(_ =>
            {
                // Any exception from a sync is swallowed so a failing write does not end the
                // subscription; commands already dequeued in that sync are not put back.
                try
                {
                    SyncUsageLogFiles();
                }
                catch
                {
                    // ignore
                }
            });
        }

        public void Execute(LogConsumableUsageCommand command)
        {
            // Commands that are null or carry no entries are dropped here and never reach the
            // queue.
            if (command == null || command.LogEntries.Count() == 0)
            {
                return;
            }

            lock (queueLock_)
            {
                commandQueue_.Enqueue(command);
            }
        }

        public void SyncUsageLogFiles()
        {
            // Held for the whole drain so that overlapping ticks or direct calls write files one
            // at a time.
            lock (fileAccessLock_)
            {
                LogConsumableUsageCommand c;
                int count = 0;

                do
                {
                    lock (queueLock_)
                    {
                        // count becomes the number of commands left after this dequeue. The
                        // do-while repeats while it is above 0, and an empty queue returns at
                        // once. Commands queued while files are being written are picked up on a
                        // later pass or on the next tick.
                        count = commandQueue_.Count;
                        if (count > 0)
                        {
                            c = commandQueue_.Dequeue();
                        }
                        else
                        {
                            return;
                        }

                        --count;
                    }

                    // Group entries by repository and alias, which breaks the logs into buckets
                    foreach (var cg in c.LogEntries.GroupBy(x => new { x.RepositoryId, x.AliasId }))
                    {
                        int repositoryId = cg.Key.RepositoryId;
                        int aliasId = cg.Key.AliasId;

                        // Each repository Id gets its own directory, "p" plus the Id under the
                        // root, created on demand, and each alias Id its own file prefix. For
                        // example, repository 4 and alias 17 give directory p4 and prefix
                        // a17_entries.
                        string writeLogDirectory = (logRootDirectory_ + $"p{repositoryId}").NormalizeDirectory();

                        if (!Directory.Exists(writeLogDirectory))
                        {
                            Directory.CreateDirectory(writeLogDirectory);
                        }

                        string entryFileNameRoot = $"a{aliasId}_entries";

                        var existingFiles = Directory.EnumerateFiles(writeLogDirectory).Where(x => x.StartsWith(entryFileNameRoot));

                        string writeFile = writeLogDirectory;

                        // Only when no existing entry matches is writeFile set to a file path
                        // built from the directory, the prefix and FileExtension.
                        if (existingFiles.Count() == 0)
                        {
                            // Start a new entries file for this alias
                            writeFile = (writeLogDirectory + "/" + entryFileNameRoot + FileExtension).NormalizeFileSlashes();
                        }

                        string existingText;

                        // A file that does not exist yet starts from an indented serialization of
                        // an empty ConsumableUsageLogData, so the same splice logic serves new and
                        // old files.
                        if (File.Exists(writeFile))
                        {
                            // Read in existing file
                            existingText = File.ReadAllText(writeFile);
                        }
                        else
                        {
                            // Start a new one
                            existingText = JsonConvert.SerializeObject(new ConsumableUsageLogData(), Formatting.Indented);
                        }

                        var sb = new StringBuilder();

                        // Everything up to and including writeIndex is kept. On a return of -1
                        // nothing of the existing text survives, since Substring(0, 0) is empty.
                        int writeIndex = GetIndexOfExistingEntries(existingText, out bool isFirst);

                        // Keep the existing text up to and including writeIndex
                        sb.Append(existingText.Substring(0, writeIndex + 1));

                        // Entries are appended one per line, each as compact JSON with a
                        // four-space indent. A comma goes before every entry except the first one
                        // in an empty array.
                        foreach (var l in cg.ToArray())
                        {
                            // Separate consecutive logs with a comma (when not a new file)
                            if (!isFirst)
                            {
                                sb.AppendLine(",");
                            }
                            else
                            {
                                sb.AppendLine();
                                isFirst = false;
                            }

                            string text = JsonConvert.SerializeObject(l);
                            sb.Append("    ");
                            sb.Append(text);
                        }

                        // These closing lines rebuild the end of the array and of the root object
                        // and replace whatever followed writeIndex in the old text, so this relies
                        // on the entry array being the last property of the root object.
                        sb.AppendLine(); // End the last line
                        sb.AppendLine("  ]");
                        sb.AppendLine("}");

                        // The whole file is rewritten rather than appended to.
                        File.WriteAllText(writeFile, sb.ToString());
                    }
                } while (count > 0);
            }
        }

        /// <summary>
        /// Gets the index of the end of the list in existing text which represents an
        /// empty entry list OR non-empty entry list. This helps with the task of writing
        /// this contents to end of a json file so it can remain a valid json document.
        /// </summary>
        /// <param name="isFirst">True if the entry list is empty, false if not</param>
        /// <returns>index of the end of the entry list</returns>
        private int GetIndexOfExistingEntries(string existingText, out bool isFirst)
        {
            // For sanity sake, we assume that this is one if either
            // []
            // ] <ConsumableUsageEntry>
            bool endBracketFound = false;
            // Scanning from the end, the first ']' seen is taken as the close of the entry array.
            // From there the scan stops at the nearest '[' (an empty array, isFirst true) or '}'
            // (the last entry's closing brace, isFirst false). For text ending in "[", a newline,
            // "]" and "}", it returns the index of that '['. Index 0 is never examined, and when
            // nothing matches it returns -1 with isFirst false.
            for (int i = existingText.Length - 1; i > 0; --i)
            {
                if (!endBracketFound)
                {
                    if (existingText[i] == ']')
                    {
                        endBracketFound = true;
                    }
                }
                else
                {
                    // Return index of the open square brace or of the last entry's closing brace
                    if (existingText[i] == '[')
                    {
                        isFirst = true;
                        return i;
                    }
                    else if (existingText[i] == '}')
                    {
                        isFirst = false;
                        return i;
                    }
                }
            }

            isFirst = false;
            return -1;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed_)
            {
                if (disposing)
                {
                    cleanup_.Dispose();
                }

                disposed_ = true;
            }
        }

        #endregion
    }
}
