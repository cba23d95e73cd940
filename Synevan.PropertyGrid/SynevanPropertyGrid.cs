using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows;
using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// Asked before the grid changes a property of the target; true cancels the change
    /// </summary>
    public delegate bool BeforeChangedEventHandler(object sender, object target);

    /// <summary>
    /// The property grid of the Synevan programs
    /// </summary>
    public partial class SynevanPropertyGrid : UserControl
    {
        private static readonly Dictionary<Type, Type> typeDescriptors = new Dictionary<Type, Type>();
        private static readonly Dictionary<Type, DataTemplate> editors = new Dictionary<Type, DataTemplate>();

        /// <summary>
        /// Shows objects of the type through the given type descriptor
        /// </summary>
        public static void RegisterTypeDescriptor(Type type, Type descriptorType)
        {
            typeDescriptors[type] = descriptorType;
        }

        /// <summary>
        /// Edits values of the type with the given template
        /// </summary>
        public static void RegisterEditor(Type type, DataTemplate editor)
        {
            editors[type] = editor;
        }

        public static readonly DependencyProperty SelectedObjectProperty =
            DependencyProperty.Register("SelectedObject", typeof(object), typeof(SynevanPropertyGrid),
                new FrameworkPropertyMetadata(null, (d, e) => ((SynevanPropertyGrid)d).SelectionChanged?.Invoke(d, EventArgs.Empty)));

        /// <summary>The object (or array of objects) whose properties are shown</summary>
        public object SelectedObject
        {
            get { return GetValue(SelectedObjectProperty); }
            set { SetValue(SelectedObjectProperty, value); }
        }

        /// <summary>Which categories are expanded; null for the default layout</summary>
        public CategoryStates CategoryState { get; set; }

        public event EventHandler SelectionChanged;

        public event ComponentChangedEventHandler ComponentChanged;

        public event BeforeChangedEventHandler BeforeChanged;
    }
}
