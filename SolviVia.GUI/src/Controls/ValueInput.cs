using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace SolviVia.GUI.Controls
{
    /// <summary>
    /// A text box for a number; Enter submits the typed value
    /// </summary>
    public class ValueInput : TextBox
    {
        public EventHandler OnSubmit { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key != Key.Enter) return;

            GetBindingExpression(TextProperty)?.UpdateSource();
            OnSubmit?.Invoke(this, EventArgs.Empty);
        }
    }
}
