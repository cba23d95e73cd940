/*
 * An attribute carrying one boolean flag, Reportable, set when the attribute is applied.
 */
using System;

namespace Synevan.Data
{
    public class ReportableAttribute : Attribute
    {
        public ReportableAttribute(bool reportable)
        {
            Reportable = reportable;
        }

        public bool Reportable { get; }
    }
}
