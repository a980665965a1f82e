/*
 * Combines several boolean-like binding values with a logical AND and maps the result to a brush,
 * with the converter parameter naming the role. When every value is true, "Border" gives Black and
 * "Background" gives #B7B9BF; otherwise both give #DDDDDD. A null or unrecognised parameter gives
 * Transparent.
 */
namespace ProEditor.ViewModels.Converters.K50Optical {
    using System;
    using System.Windows.Data;
    using System.Windows.Media;

    public class MultiBoolAndToColorConverter: IMultiValueConverter {

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            if (parameter == null) {
                return Brushes.Transparent;
            } else if (parameter.ToString() == "Border") {
                // The loop returns on the first false, null or unconvertible value and skips the
                // rest, e.g. true, false, true returns #DDDDDD at index 1.
                for (int i = 0; i < values.Length; i++) {
                    try {
                        if (System.Convert.ToBoolean(values[i]) == false) {
                            return (SolidColorBrush)(new BrushConverter().ConvertFrom("#DDDDDD"));
                        }
                    } catch (InvalidCastException) {
                        return (SolidColorBrush)(new BrushConverter().ConvertFrom("#DDDDDD"));
                    }
                }
                // An empty values array skips the loop and lands here, so having no values counts
                // as all true.
                return Brushes.Black;
            } else if (parameter.ToString() == "Background") {
                for (int i = 0; i < values.Length; i++) {
                    try {
                        if (System.Convert.ToBoolean(values[i]) == false) {
                            return (SolidColorBrush)(new BrushConverter().ConvertFrom("#DDDDDD"));
                        }
                    } catch (InvalidCastException) {
                        return (SolidColorBrush)(new BrushConverter().ConvertFrom("#DDDDDD"));
                    }
                }
                return (SolidColorBrush)(new BrushConverter().ConvertFrom("#B7B9BF"));
            } else {
                return Brushes.Transparent;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException("Cannot convert back");
        }
    }
}
