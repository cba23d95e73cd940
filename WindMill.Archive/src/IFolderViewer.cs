/*
 * Windows Forms viewer contract: it gives its control type, checks whether it can view a folder,
 * and shows that folder in a control.
 */
using System;
using System.Windows.Forms;

namespace WindMill.Archive
{
    public interface IFolderViewer
    {
        Type ControlType { get;}
        bool CanViewFolder(IFolder folder);
        void ViewFolder(IFolder folder, Control control);
    }
}
