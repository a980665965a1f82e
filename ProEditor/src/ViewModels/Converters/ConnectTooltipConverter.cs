/*
 * Turns a boolean that tells whether the Ctrl key is pressed into tooltip content for a Connect
 * action: a StackPanel holding a bold header line above a hint line, whose texts change with that
 * flag. Conversion is one-way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ProEditor.ViewModels.Converters
{
    public class ConnectTooltipConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unboxing throws if the bound value is null or not a bool.
            bool isCTRLKeyPressed = (bool)value;
            // A fresh panel is built on every call, so each tooltip gets its own element tree.
            StackPanel stackPanel = new StackPanel();
            TextBlock tbTooltipHeader = new TextBlock();
            tbTooltipHeader.FontWeight = FontWeights.Bold;
            TextBlock tbTooltipHint = new TextBlock();
            if (isCTRLKeyPressed)
            {
                tbTooltipHeader.Text = "Connect with Advanced Settings";
                tbTooltipHint.Text = "Connect to device on chosen Comm Port using Advanced Settings.";
            }
            else
            {
                tbTooltipHeader.Text = "Connect";
                tbTooltipHint.Text = "Connect to device on chosen Comm Port using default settings.";
            }
            // The header is added first so it sits above the hint.
            _ = stackPanel.Children.Add(tbTooltipHeader);
            _ = stackPanel.Children.Add(tbTooltipHint);
            return stackPanel;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter,
        System.Globalization.CultureInfo culture)
        {
            // Bindings that use this converter must be one-way.
            throw new System.NotSupportedException("Cannot convert back");
        }
    }
}
