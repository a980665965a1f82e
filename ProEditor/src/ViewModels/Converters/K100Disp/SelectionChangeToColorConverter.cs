using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.K100Disp
{
    /// <summary>
    /// Converter used to convert a boolean value to a colour.
    /// </summary>
    public class SelectionChangeToColorConverter : IValueConverter
    {
        /// <summary>
        /// Method to convert the provided boolean value to a color, when the converter is
        /// initiated by a XAML data binding. <br />
        /// The converter converts the bound boolean value
        /// to yellow when it is true and to transparent otherwise.<br />
        /// Example XAML syntax:<br />
        /// <Border BorderBrush={Binding Path=TouchControl,
        ///                              RelativeSource={RelativeSource Self},
        ///                              Converter={StaticResource K100Disp_SelectionChangeToColorConverter},
        ///                              ConverterParameter='Border'}" />
        /// </summary>
        /// <param name="value">The boolean value to convert</param>
        /// <param name="targetType">The type of the binding target property. (Not used by this converter.)</param>
        /// <param name="parameter">The converter parameter. (Not used by this converter.)</param>
        /// <param name="culture">The culture to use in the converter. (Not used by this converter.)</param>
        /// <returns>The colour to assign to the property the converted value is being applied to</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            SolidColorBrush returnValue;

            // The unboxing cast needs a real bool, so a null or non-bool value throws instead of
            // giving transparent.
            if((bool)value)
            {
                returnValue = Brushes.Yellow;
            }
            else
            {
                returnValue = Brushes.Transparent;
            }
            
            return returnValue;
        }

        /// <summary>
        /// Reverses Convert by comparing references: only the shared Brushes.Yellow instance maps
        /// back to true. Any other brush, even one that is also yellow, maps to false, and a
        /// non-brush value makes the cast throw.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool returnValue = false;
            if((SolidColorBrush)value == Brushes.Yellow)
            {
                returnValue = true;
            }

            return returnValue;
        }

    }
}
