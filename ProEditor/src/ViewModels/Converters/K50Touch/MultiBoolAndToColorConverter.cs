/*
 * Combines several bound flags with a logical AND into a brush picked by a "Border" or
 * "Background" parameter. When every value is true the border is black or the fill is #B7B9BF. The
 * first false or non-convertible value returns the grey #DDDDDD at once. A null or unrecognised
 * parameter gives a transparent brush.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.K50Touch
{
    public class MultiBoolAndToColorConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                return Brushes.Transparent;
            }
            switch (parameter.ToString())
            {
                case "Border":
                    // The loop stops at the first false value, so later values are never
                    // converted. An empty values array passes straight through and yields black.
                    for (var i = 0; i < values.Length; i++)
                    {
                        try
                        {
                            if (!System.Convert.ToBoolean(values[i]))
                            {
                                return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");
                            }
                        }
                        catch (InvalidCastException)
                        {
                            return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");
                        }
                    }

                    return Brushes.Black;
                case "Background":
                    {
                        for (var i = 0; i < values.Length; i++)
                        {
                            try
                            {
                                if (!System.Convert.ToBoolean(values[i]))
                                {
                                    return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");
                                }
                            }
                            catch (InvalidCastException)
                            {
                                return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");
                            }
                        }

                        // Reached only when all values are true: for example true, true gives
                        // #B7B9BF while true, false gives #DDDDDD.
                        return (SolidColorBrush)new BrushConverter().ConvertFrom("#B7B9BF");
                    }
            }

            return Brushes.Transparent;
        }

        /// <summary>
        /// One-way only; converting back throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
            throw new NotSupportedException("Cannot convert back");
    }
}
