using System;
using System.Windows;
using System.Windows.Controls;
using Synevan;
using WelviRel.GUI;
using AppContext = Synevan.App.Data.AppContext;

namespace WelviRel
{
    /// <summary>
    /// Tells the user of an error the program cannot go on from, with its details
    /// </summary>
    public class ExceptionDialog : Window
    {
        public ExceptionDialog(Exception exception, AppContext context)
        {
            Title = context?.AppName ?? "Error";
            Width = 600;
            Height = 400;
            var fields = DialogLayout.Fields(this, false);
            fields.Children.Add(new TextBlock { Text = exception.Message, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 8) });
            fields.Children.Add(new TextBox { Text = exception.Dump(), IsReadOnly = true, TextWrapping = TextWrapping.NoWrap, HorizontalScrollBarVisibility = ScrollBarVisibility.Auto });
        }
    }
}
