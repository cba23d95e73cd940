/*
 * Gives a stage an identity, a name and a run flag, and raises PropertyChanged for Name or RunFlag
 * only when the new value differs from the old.
 */
using System;
using System.ComponentModel;

namespace Synevan.Data
{
    public partial class Stage : INotifyPropertyChanged
    {
        private ERunFlag runFlag;
        private string name;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A new stage gets a fresh GUID; ReadStage replaces it with the saved one when the file
        /// holds one.
        /// </summary>
        public Guid GUID { get; set; } = Guid.NewGuid();

        public string Name
        {
            get { return name; }
            set
            {
                // Setting an equal value returns here and raises no event.
                if (name == value) return;
                name = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name)));
            }
        }

        public ERunFlag RunFlag
        {
            get { return runFlag; }
            set
            {
                if (runFlag == value) return;
                runFlag = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RunFlag)));
            }
        }
    }
}
