using System.Collections.Generic;

namespace Solsarel.Tech.Plasma
{
    /// <summary>
    /// Usage of consumable group aliases to be logged, each entry naming its repository and alias.
    /// </summary>
    public class LogConsumableUsageCommand
    {
        public IEnumerable<ConsumableUsageLogEntry> LogEntries { get; }

        public LogConsumableUsageCommand(IEnumerable<ConsumableUsageLogEntry> logEntries)
        {
            LogEntries = logEntries;
        }
    }

    public class ConsumableUsageLogEntry
    {
        public int RepositoryId { get; }
        public int AliasId { get; }
        public ConsumableUsageEntry Usage { get; }

        public ConsumableUsageLogEntry(int repositoryId, int aliasId, ConsumableUsageEntry usage)
        {
            RepositoryId = repositoryId;
            AliasId = aliasId;
            Usage = usage;
        }
    }

    /// <summary>
    /// Content of a usage log file.
    /// </summary>
    public class ConsumableUsageLogData
    {
        public List<ConsumableUsageLogEntry> Entries { get; } = new List<ConsumableUsageLogEntry>();
    }
}
