using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace ProEditor
{
    /// <summary>
    /// Runs a view model's command when the user changes a control's value: a ComboBox's selection or a
    /// TextBox's text. The views set it where the view model reacts to a change (CheckForChangesCMD,
    /// WireSelChangedCMD and the other ...ChangedCMD commands), e.g.
    /// &lt;ComboBox SelectedItem="{Binding AnimTyps[1]}" local:ChangeCommand.Command="{Binding CheckForChangesCMD}" /&gt;.
    /// The binding has written the new value to the view model when the command runs; a TextBox's Text
    /// binding needs UpdateSourceTrigger=PropertyChanged for that.
    /// </summary>
    public static class ChangeCommand
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached(
            "Command", typeof(ICommand), typeof(ChangeCommand), new PropertyMetadata(null, OnCommandSet));

        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.RegisterAttached(
            "CommandParameter", typeof(object), typeof(ChangeCommand));

        public static ICommand GetCommand(DependencyObject element)
        {
            return (ICommand)element.GetValue(CommandProperty);
        }

        public static void SetCommand(DependencyObject element, ICommand value)
        {
            element.SetValue(CommandProperty, value);
        }

        public static object GetCommandParameter(DependencyObject element)
        {
            return element.GetValue(CommandParameterProperty);
        }

        public static void SetCommandParameter(DependencyObject element, object value)
        {
            element.SetValue(CommandParameterProperty, value);
        }

        private static void OnCommandSet(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue != null || !(element is UIElement control))
                return;
            control.AddHandler(Selector.SelectionChangedEvent, new RoutedEventHandler(Run));
            control.AddHandler(TextBoxBase.TextChangedEvent, new RoutedEventHandler(Run));
        }

        // Only the control's own change counts, not that of a control inside it.
        private static void Run(object sender, RoutedEventArgs e)
        {
            DependencyObject control = (DependencyObject)sender;
            if (e.OriginalSource == sender)
                GetCommand(control)?.Execute(GetCommandParameter(control));
        }
    }
}
