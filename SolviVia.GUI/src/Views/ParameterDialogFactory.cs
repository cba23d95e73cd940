/*
 * Supplies the dialog window for a material parameter: Create wraps the given parameter and
 * display name in a new MaterialParameterDialog and returns it as a Window without showing it.
 */
using System.Windows;
using System.Windows.Controls;

using SolviVia.Common;
using SolviVia.Data;
using SolviVia.Drawing;
using SolviVia.Drawing.Controls;
using SolviVia.Model;
using SolviVia.Analysis;
using Synevan.Shared;
using Synevan.Data.Parameters;
using Synevan.Shared.Extensions;
using Synevan.Data;

using SolviVia.Drawing.Results;

namespace SolviVia.GUI.Views
{
    public class ParameterDialogFactory : IParameterDialogFactory
    {
        public Window Create(MaterialParameter parameter, string displayName)
        {
           return new MaterialParameterDialog(parameter, displayName);
        }
    }
}
