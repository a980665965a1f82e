using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace ProEditor
{
    /// <summary>
    /// Runs a view model's command on a view's event, where a Command property has none to bind, declared with
    /// xmlns:local="clr-namespace:ProEditor":
    /// - Changed: the user changes a ComboBox's selection or a TextBox's text (CheckForChangesCMD, WireSelChangedCMD
    ///   and the other ...ChangedCMD commands), with ChangedParameter as the parameter, e.g.
    ///   &lt;ComboBox SelectedItem="{Binding AnimTyps[1]}" local:ViewCommands.Changed="{Binding CheckForChangesCMD}" /&gt;.
    ///   The binding has written the new value to the view model when the command runs; a TextBox's Text binding
    ///   needs UpdateSourceTrigger=PropertyChanged for that.
    /// - Loaded, Closing: a window is loaded or closing; the parameter is the window.
    /// </summary>
    public static class ViewCommands
    {
        public static readonly DependencyProperty ChangedProperty = DependencyProperty.RegisterAttached(
            "Changed", typeof(ICommand), typeof(ViewCommands), new PropertyMetadata(null, OnChangedSet));

        public static readonly DependencyProperty ChangedParameterProperty = DependencyProperty.RegisterAttached(
            "ChangedParameter", typeof(object), typeof(ViewCommands));

        public static readonly DependencyProperty LoadedProperty = DependencyProperty.RegisterAttached(
            "Loaded", typeof(ICommand), typeof(ViewCommands), new PropertyMetadata(null, OnLoadedSet));

        public static readonly DependencyProperty ClosingProperty = DependencyProperty.RegisterAttached(
            "Closing", typeof(ICommand), typeof(ViewCommands), new PropertyMetadata(null, OnClosingSet));

        public static ICommand GetChanged(DependencyObject element)
        {
            return (ICommand)element.GetValue(ChangedProperty);
        }

        public static void SetChanged(DependencyObject element, ICommand value)
        {
            element.SetValue(ChangedProperty, value);
        }

        public static object GetChangedParameter(DependencyObject element)
        {
            return element.GetValue(ChangedParameterProperty);
        }

        public static void SetChangedParameter(DependencyObject element, object value)
        {
            element.SetValue(ChangedParameterProperty, value);
        }

        public static ICommand GetLoaded(DependencyObject element)
        {
            return (ICommand)element.GetValue(LoadedProperty);
        }

        public static void SetLoaded(DependencyObject element, ICommand value)
        {
            element.SetValue(LoadedProperty, value);
        }

        public static ICommand GetClosing(DependencyObject element)
        {
            return (ICommand)element.GetValue(ClosingProperty);
        }

        public static void SetClosing(DependencyObject element, ICommand value)
        {
            element.SetValue(ClosingProperty, value);
        }

        private static void OnChangedSet(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue != null || !(element is UIElement control))
                return;
            control.AddHandler(Selector.SelectionChangedEvent, new RoutedEventHandler(RunChanged));
            control.AddHandler(TextBoxBase.TextChangedEvent, new RoutedEventHandler(RunChanged));
        }

        // Only the control's own change counts, not that of a control inside it.
        private static void RunChanged(object sender, RoutedEventArgs e)
        {
            DependencyObject control = (DependencyObject)sender;
            if (e.OriginalSource == sender)
                GetChanged(control)?.Execute(GetChangedParameter(control));
        }

        private static void OnLoadedSet(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null && element is FrameworkElement view)
                view.Loaded += (sender, args) => GetLoaded(view)?.Execute(view);
        }

        private static void OnClosingSet(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null && element is Window window)
                window.Closing += (sender, args) => GetClosing(window)?.Execute(window);
        }
    }
}
