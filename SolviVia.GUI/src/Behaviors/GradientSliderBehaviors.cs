/*
 * Turns a finished drag on either thumb of a ResultGradientSlider, or its RangeEdited event, into
 * one bindable command. OnAttached hooks a single shared handler onto both thumbs and onto
 * RangeEdited, and OnDetaching removes the same ones, so the two methods must stay paired. The
 * command receives the behavior itself as its parameter, not the slider.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;
using Color = System.Windows.Media.Color;

namespace SolviVia.GUI.Behaviors
{
    /// Source: https://stackoverflow.com/a/8205621
    public class GradientSliderBehaviors : Behavior<Synevan.GUI.ResultGradientSlider>
    {
        public static readonly DependencyProperty ChangeRangeCommandProperty =
            DependencyProperty.Register("ChangeRangeCommand", typeof(ICommand), typeof(GradientSliderBehaviors), new PropertyMetadata(null));


        /// <summary>
        /// The delegate is kept in a field so RemoveHandler is given the same instance that
        /// AddHandler got; a fresh delegate would not detach the thumbs.
        /// </summary>
        private RoutedEventHandler _handler;
        protected override void OnAttached()
        {
            base.OnAttached();
            _handler = new RoutedEventHandler(GradientSlider_Changed);
            AssociatedObject.LowerSlider.AddHandler(Thumb.DragCompletedEvent, _handler);
            AssociatedObject.UpperSlider.AddHandler(Thumb.DragCompletedEvent, _handler);
            AssociatedObject.RangeEdited += GradientSlider_Changed;
        }

        private void GradientSlider_Changed(object sender, RoutedEventArgs e)
        {
            // With no command bound, slider changes are ignored.
            ChangeRangeCommand?.Execute(this);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.LowerSlider.RemoveHandler(Thumb.DragCompletedEvent, _handler);
            AssociatedObject.UpperSlider.RemoveHandler(Thumb.DragCompletedEvent, _handler);
            AssociatedObject.RangeEdited -= GradientSlider_Changed;
        }

        /// <summary>
        /// Command executed when the range changes
        /// </summary>
        public ICommand ChangeRangeCommand
        {
            get { return (ICommand)GetValue(ChangeRangeCommandProperty); }
            set { SetValue(ChangeRangeCommandProperty, value); }
        }
    }
}
