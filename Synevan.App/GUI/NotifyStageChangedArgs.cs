using System;
using Synevan.Data;

namespace Synevan.GUI
{
    /// <summary>
    /// What happened to a stage in the stage manager
    /// </summary>
    public enum EStageChangedEvent
    {
        SelectionChange,
        Insert,
        Rename,
        Copy,
        SettingsChange,
        Shown
    }

    /// <summary>
    /// A change of a stage; OldStage is the stage a copy was made from
    /// </summary>
    public class NotifyStageChangedArgs : EventArgs
    {
        public EStageChangedEvent EventType { get; set; }
        public Stage Stage { get; set; }
        public Stage OldStage { get; set; }
    }
}
