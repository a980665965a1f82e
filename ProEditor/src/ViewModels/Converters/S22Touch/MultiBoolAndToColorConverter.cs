/*
 * Returns a brush that depends on all bound flags being true: black with the "Border" parameter,
 * #B7B9BF with "Background", and transparent for a missing or unknown parameter. Any false or
 * unconvertible value short-circuits to #DDDDDD, the same grey for both parameters.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.S22Touch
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
                    // System.Convert is spelled out because the enclosing Convert method hides the
                    // class name. A null entry converts to false and so counts as not set.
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
                    // With no values at all the loop does nothing and #B7B9BF is returned.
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

                    return (SolidColorBrush)new BrushConverter().ConvertFrom("#B7B9BF");
                }
            }

            return Brushes.Transparent;
        }

        /// <summary>
        /// Throws because the converter supports only source-to-target bindings.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
            throw new NotSupportedException("Cannot convert back");
    }
}
