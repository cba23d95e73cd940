/*
 * Relays the Start, Stop, Begin and End routed events of a ResultAnimationControl to four bindable
 * commands, and keeps an IsPlaying dependency property in step with the control in both
 * directions. Each event handler runs its command with the behavior as parameter, then copies the
 * control's IsPlaying into the property. Setting the property fires the change callback, which
 * writes back to the control only when the values differ and then refreshes its start button.
 * OnAttached and OnDetaching subscribe and unsubscribe the same four handlers.
 */
using System.Windows;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;
using Synevan.Common.Extensions;

namespace SolviVia.GUI.Behaviors
{
    public class ResultAnimationControlBehaviors : Behavior<Synevan.GUI.ResultAnimationControl>
    {
        public static readonly DependencyProperty StartCommandProperty = DependencyProperty.Register("StartCommand", typeof(ICommand), typeof(ResultAnimationControlBehaviors), new PropertyMetadata(null));
        public static readonly DependencyProperty StopCommandProperty = DependencyProperty.Register("StopCommand", typeof(ICommand), typeof(ResultAnimationControlBehaviors), new PropertyMetadata(null));
        public static readonly DependencyProperty BeginCommandProperty = DependencyProperty.Register("BeginCommand", typeof(ICommand), typeof(ResultAnimationControlBehaviors), new PropertyMetadata(null));
        public static readonly DependencyProperty EndCommandProperty = DependencyProperty.Register("EndCommand", typeof(ICommand), typeof(ResultAnimationControlBehaviors), new PropertyMetadata(null));
        /// <summary>
        /// One-way binding to external data source indicating playing has been initiated
        /// </summary>
        public static readonly DependencyProperty IsPlayingProperty = DependencyProperty.Register("IsPlaying", typeof(bool), typeof(ResultAnimationControlBehaviors), new PropertyMetadata(false, (s, a) =>
        {
            // The callback is static, so the behavior comes in as the sender and the control is
            // reached through its AssociatedObject.
            var o = s.As<ResultAnimationControlBehaviors>().AssociatedObject;
            var newValue = a.NewValue.As<bool>();
            // This equality check ends the round trip: when a handler copies the control's own
            // value back, the values already match and the start button is left alone.
            if (o.IsPlaying == newValue) return;
            o.IsPlaying = newValue;
            // Only an external change, such as a view model flipping IsPlaying, gets this far and
            // redraws the button.
            o.UpdateStartButton();
        }));

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Start += on_Start;
            AssociatedObject.Stop += on_Stop;
            AssociatedObject.Begin += on_Begin;
            AssociatedObject.End += on_End;
        }


        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.Start -= on_Start;
            AssociatedObject.Stop -= on_Stop;
            AssociatedObject.Begin -= on_Begin;
            AssociatedObject.End -= on_End;
        }
        void on_End(object sender, RoutedEventArgs e)
        {
            EndCommand?.Execute(this);
            // The command runs first, so any play-state change it makes on the control is what
            // gets copied back here.
            IsPlaying = AssociatedObject.IsPlaying;
        }

        void on_Begin(object sender, RoutedEventArgs e)
        {
            BeginCommand?.Execute(this);
            IsPlaying = AssociatedObject.IsPlaying;
        }

        void on_Start(object sender, RoutedEventArgs e)
        {
            StartCommand?.Execute(this);
            IsPlaying = AssociatedObject.IsPlaying;
        }

        void on_Stop(object sender, RoutedEventArgs e)
        {
            StopCommand?.Execute(this);
            IsPlaying = AssociatedObject.IsPlaying;
        }

        /// <summary>
        /// The four commands default to null, and each handler skips a null command but still syncs
        /// IsPlaying.
        /// </summary>
        public ICommand StartCommand {
            get { return (ICommand)GetValue(StartCommandProperty); }
            set { SetValue(StartCommandProperty, value); }
        }

        public ICommand StopCommand {
            get { return (ICommand)GetValue(StopCommandProperty); }
            set { SetValue(StopCommandProperty, value); }
        }

        public ICommand BeginCommand {
            get { return (ICommand)GetValue(BeginCommandProperty); }
            set { SetValue(BeginCommandProperty, value); }
        }

        public ICommand EndCommand {
            get { return (ICommand)GetValue(EndCommandProperty); }
            set { SetValue(EndCommandProperty, value); }
        }

        public bool IsPlaying {
            get { return (bool)GetValue(IsPlayingProperty); }
            set { SetValue(IsPlayingProperty, value); }
        }
    }
}
