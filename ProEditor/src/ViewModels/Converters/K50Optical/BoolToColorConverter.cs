/*
 * Maps one boolean-like binding value to a brush, with the converter parameter naming the role.
 * For "Border", true gives Black, and for "Background", true gives #B7B9BF. A false, null or
 * unconvertible value gives #DDDDDD in both roles, and any other parameter gives Transparent.
 */
namespace ProEditor.ViewModels.Converters.K50Optical {
    using System;
    using System.Windows.Data;
    using System.Windows.Media;

    public class BoolToColorConverter: IValueConverter {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Null is tested first so that parameter.ToString below never runs on null.
            if (parameter == null) {
                return Brushes.Transparent;
            } else if (parameter.ToString() == "Border") {
                try {
                    // Convert.ToBoolean returns false for null, so an unset value also takes this
                    // branch.
                    if (System.Convert.ToBoolean(value) == false) {
                        return (SolidColorBrush)(new BrushConverter().ConvertFrom("#DDDDDD"));
                    }
                } catch (InvalidCastException) {
                    return (SolidColorBrush)(new BrushConverter().ConvertFrom("#DDDDDD"));
                }
                return Brushes.Black;
            } else if (parameter.ToString() == "Background") {
                try {
                    if (System.Convert.ToBoolean(value) == false) {
                        return (SolidColorBrush)(new BrushConverter().ConvertFrom("#DDDDDD"));
                    }
                } catch (InvalidCastException) {
                    return (SolidColorBrush)(new BrushConverter().ConvertFrom("#DDDDDD"));
                }
                return (SolidColorBrush)(new BrushConverter().ConvertFrom("#B7B9BF"));
            } else {
                return Brushes.Transparent;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Conversion runs one way only; a binding that writes target changes back reaches this
            // throw.
            throw new NotSupportedException("Cannot convert back");
        }
    }
}
