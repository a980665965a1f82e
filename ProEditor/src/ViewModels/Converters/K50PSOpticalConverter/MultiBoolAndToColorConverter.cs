/*
 * Picks a brush for a multi-binding from a parameter string and a set of bound flags. "Border"
 * gives black and "Background" gives #B7B9BF, but only when every bound value converts to true;
 * otherwise both give #DDDDDD. A null or any other parameter yields a transparent brush, and
 * converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;


namespace ProEditor.ViewModels.Converters.K50PSOpticalConverter
{
    public class MultiBoolAndToColorConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Without a parameter no mode can be chosen, so nothing is drawn.
            if (parameter == null)
            {
                return Brushes.Transparent;
            }
            if (parameter.ToString() == "Border")
            {
                // Stops at the first false value. A null value counts as false, because
                // Convert.ToBoolean returns false for null. An empty values array skips the loop
                // and gives black.
                for (int index = 0; index < values.Length; index++)
                {
                    try
                    {
                        if (!System.Convert.ToBoolean(values[index]))
                        {
                            return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");
                        }
                    }
                    catch (InvalidCastException)
                    {
                        // A value with no boolean conversion is treated the same as a false one.
                        return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");

                    }
                }
                return Brushes.Black;

            }
            else if(parameter.ToString()=="Background")
            {
                for (int index = 0; index < values.Length; index++)
                {
                    try
                    {
                        if (!System.Convert.ToBoolean(values[index]))
                        {
                            return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");
                        }
                    }
                    catch (InvalidCastException)
                    {
                        return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");

                    }
                }
                // Reached only when all values are true, for example three true flags. A new brush
                // is parsed from the string on each call.
                return (SolidColorBrush)new BrushConverter().ConvertFrom("#B7B9BF");
            }
            else
            {
                return Brushes.Transparent;
            }
            
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Cannot convert back");
        }
    }
}
