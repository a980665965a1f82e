/*
 * Picks an alternating background brush for a multi-binding from an integer converter parameter. A
 * parameter up to 7 decides by its own parity. Above 7, the parity of how many bound values are
 * true decides. Odd gives #FFF2F2F2 and even gives White.
 */
namespace ProEditor.ViewModels.Converters.K50Optical {
    using System;
    using System.Windows.Data;
    using System.Windows.Media;

    public class MultiBackgroundConverter: IMultiValueConverter {

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            if (Int32.Parse(parameter.ToString()) > 7) {
                int i = 0;
                for (int j = 0; j < values.Length; j++) {
                    try {
                        // Example: parameter "9" with values true, false, true counts 2, so the
                        // result is White; an empty values array counts 0 and also gives White.
                        if (System.Convert.ToBoolean(values[j])) {
                            i++;
                        }
                    } catch (InvalidCastException) {
                        // A single value with no boolean conversion stops the count and yields
                        // Transparent.
                        return Brushes.Transparent;
                    }
                }
                //odd numbers
                if (i % 2 != 0) {
                    return (SolidColorBrush)(new BrushConverter().ConvertFrom("#FFF2F2F2"));
                } else {
                    return Brushes.White;
                }
            } else {
                //odd numbers
                if (Int32.Parse(parameter.ToString()) % 2 != 0) {
                    return (SolidColorBrush)(new BrushConverter().ConvertFrom("#FFF2F2F2"));
                } else {
                    return Brushes.White;
                }
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException("Cannot convert back");
        }
    }
}
