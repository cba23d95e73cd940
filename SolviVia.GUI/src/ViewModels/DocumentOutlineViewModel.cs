/*
 * Holds the root collection of an outline tree. Each DocumentOutlineItem has a title, a visibility
 * flag and an optional collection of child items, so items nest to any depth. In the designer
 * Items stays null.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolviVia.GUI.Common;

namespace SolviVia.GUI.ViewModels
{
    public class DocumentOutlineViewModel : ViewModelBase
    {
        private readonly Dictionary<string, DocumentOutlineItem> _hash = new Dictionary<string, DocumentOutlineItem>();
        public DocumentOutlineViewModel()
        {
            if (IsInDesign) return;
            Items = new ObservableCollection<DocumentOutlineItem>();
        }
        
        public ObservableCollection<DocumentOutlineItem> Items { get; }

    }

    public class DocumentOutlineItem : ViewModelBase
    {
        private bool _visible;

        /// <summary>
        /// Title raises no notification, so changing it after binding is not shown in the view.
        /// </summary>
        public string Title { get; set; }
        private ObservableCollection<DocumentOutlineItem> _children;
        /// <summary>
        /// Change notification covers only replacing the whole collection. Adds and removes are
        /// reported by the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<DocumentOutlineItem> Children
        {
            get { return _children; }
            set
            {
                _children = value;
                RaisePropertyChanged(nameof(Children));
            }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                RaisePropertyChanged(nameof(Visible));
            }
        }
    }
}
