/*
 * Maps one bound flag and a "Border" or "Background" parameter to a brush. False gives grey
 * #DDDDDD, true gives a black border or a #B7B9BF fill, and any other parameter, including none,
 * gives a transparent brush.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.K50Touch
{
    public class BoolToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                return Brushes.Transparent;
            }
            switch (parameter.ToString())
            {
                case "Border":
                    try
                    {
                        // System.Convert is written out because this method's own name hides the
                        // class. A null value converts to false, so an unset flag takes the grey.
                        if (!System.Convert.ToBoolean(value))
                        {
                            return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");
                        }
                    }
                    catch (InvalidCastException)
                    {
                        // A value with no boolean conversion, such as a brush, is treated like
                        // false.
                        return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");
                    }

                    return Brushes.Black;
                case "Background":
                    {
                        try
                        {
                            if (!System.Convert.ToBoolean(value))
                            {
                                return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");
                            }
                        }
                        catch (InvalidCastException)
                        {
                            return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD");
                        }

                        return (SolidColorBrush)new BrushConverter().ConvertFrom("#B7B9BF");
                    }
            }

            return Brushes.Transparent;
        }

        /// <summary>
        /// The brush only flows from source to target, so a two-way binding would throw here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException("Cannot convert back");
    }
}
