/*
 * Exposes a title and an IsLabel flag for ribbon dropdown headers.
 */
using System;

namespace SolviVia.GUI.Controls
{
    public interface IRibbonDropdownHeader
    {
        String Title { get; }
        Boolean IsLabel { get; }
    }
}
