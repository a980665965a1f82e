using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.K30ProTouch
{
    /// <summary>
    /// Converter used to convert a boolean value to a colour.
    /// </summary>
    public class MultiBoolAndToColorConverter : IMultiValueConverter
    {
        /// <summary>
        /// Method to convert the provided boolean value to a color, when the converter is
        /// initiated by a XAML data binding. <br />
        /// The converter converts the bound boolean value
        /// to a color using a XAML paramater to determine which colour is to
        /// be used.<br />
        /// Example XAML syntax:<br />
        /// <Border BorderBrush={Binding Path=TouchControl,
        ///                              RelativeSource={RelativeSource Self},
        ///                              Converter={StaticResource K30ProTouch_MultiBoolAndToColorConverter},
        ///                              ConverterParameter='Border'}" />
        /// </summary>
        /// <param name="values">The list of boolean values to convert</param>
        /// <param name="targetType">The type of the binding target property. (Not used by this converter.)</param>
        /// <param name="parameter">The converter parameter to use to assist the conversion</param>
        /// <param name="culture">The culture to use in the converter. (Not used by this converter.)</param>
        /// <returns>The colour to assign to the property the converted value is being applied to</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing parameter, or one that is neither "Border" nor "Background", gives a
            // transparent brush, so a misspelt parameter draws nothing instead of failing.
            if (parameter == null)
            {
                return Brushes.Transparent;
            }
            if (parameter.ToString() == "Border")
            {
                // This works as a logical AND: the first false or unconvertible value returns grey
                // at once, and black is returned only when every value is true. An empty values
                // array therefore gives black.
                for (int i = 0; i < values.Length; i++)
                {
                    try
                    {
                        if (System.Convert.ToBoolean(values[i]) == false)
                        {
                            return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD"); //grey
                        }

                    }
                    catch (InvalidCastException)
                    {
                        return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD"); //grey
                    }
                }
                return Brushes.Black; //black
            }
            else if (parameter.ToString() == "Background")
            {
                // Same AND rule as the border branch, but the all-true result is light grey rather
                // than black. An empty values array gives light grey.
                for (int i = 0; i < values.Length; i++)
                {
                    try
                    {
                        if (System.Convert.ToBoolean(values[i]) == false)
                        {
                            return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD"); //grey
                        }

                    }
                    catch (InvalidCastException)
                    {
                        return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD"); //grey
                    }
                }
                return (SolidColorBrush)new BrushConverter().ConvertFrom("#B7B9BF"); //light grey
            }
            else
            {
                return Brushes.Transparent;
            }
        }
        /// <summary>
        /// Method to convert the provided colour to boolean values, when the converter is
        /// initiated by a XAML data binding. <br />
        /// This method is not implemented, as we do not need to convert a
        /// colour to a boolean value in this application.
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <param name="targetTypes">The type of the binding target property. (Not used by this converter.)</param>
        /// <param name="parameter">The converter parameter to use to assist the conversion</param>
        /// <param name="culture">The culture to use in the converter. (Not used by this converter.</param>
        /// <returns>The converted value</returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Cannot convert back");
        }
    }
    /// <summary>
    /// Converter used to convert a boolean value to a colour when only a single boolean 
    /// input is required
    /// </summary>
    public class BoolToColorConverter : IValueConverter
    {
        /// <summary>
        /// Method to convert the provided boolean value to a colour, when the converter is
        /// initialised by a XAML data binding. <br />
        /// The converter converts the bound boolean value
        /// to a colour using a XAML parameter to determine which colour is to
        /// be used.<br />
        /// Example XAML syntax:<br />
        /// <Border BorderBrush={Binding Path=TouchControl,
        ///                              RelativeSource={RelativeSource Self},
        ///                              Converter={StaticResource K30ProTouch_BoolToColorConverter},
        ///                              ConverterParameter='Border'}" />
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <param name="targetType">The type of the binding target property. (Not used by this converter.)</param>
        /// <param name="parameter">The converter parameter to use to assist the conversion</param>
        /// <param name="culture">The culture to use in the converter. (Not used by this converter.)</param>
        /// <returns>The colour to assign to the property the converted value is being applied to</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing or unknown parameter gives a transparent brush in the same way as the
            // multi-value converter.
            if (parameter == null)
            {
                return Brushes.Transparent;
            }
            if (parameter.ToString() == "Border")
            {
                try
                {
                    if (System.Convert.ToBoolean(value) == false)
                    {
                        return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD"); //grey

                    }
                }
                catch (InvalidCastException)
                {
                    return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD"); //grey
                }
                return Brushes.Black; //black
            }
            else if (parameter.ToString() == "Background")
            {
                try
                {
                    if (System.Convert.ToBoolean(value) == false)
                    {
                        return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD"); //grey
                    }
                }
                catch (InvalidCastException)
                {
                    return (SolidColorBrush)new BrushConverter().ConvertFrom("#DDDDDD"); //grey
                }
                return (SolidColorBrush)new BrushConverter().ConvertFrom("#B7B9BF"); //light grey
            }
            else
            {
                return Brushes.Transparent;
            }
        }
        /// <summary>
        /// Method to convert the provided colour to a boolean value, when the converter is
        /// initiated by a XAML data binding. <br />
        /// This method is not implemented, as we do not need to convert a
        /// colour to a boolean value in this application.
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <param name="targetType">The type of the binding target property. (Not used by this converter.)</param>
        /// <param name="parameter">The converter parameter to use to assist the conversion</param>
        /// <param name="culture">The culture to use in the converter. (Not used by this converter.</param>
        /// <returns>The converted value</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Cannot convert back");
        }
    }

    /// <summary>
    /// Converter used to convert a boolean value to a colour based upon the number row/column 
    /// input value.
    /// </summary>
    public class MultiBackgroundConverter : IMultiValueConverter
    {
        /// <summary>
        /// Method to convert the number row/column input values to colours, when the converter is
        /// initiated by XAML data binding. <br />
        /// The converter converts the bound boolean values
        /// to a colour using a XAML parameter to determine which colour is to
        /// be used.<br />
        /// Example XAML syntax:<br />
        /// <Border BorderBrush={Binding Path=TouchControl,
        ///                              RelativeSource={RelativeSource Self},
        ///                              Converter={StaticResource K30ProTouch_MultiBackgroundConverter},
        ///                              ConverterParameter='Border'}" />
        /// </summary>
        /// <param name="values">The list of boolean values to convert</param>
        /// <param name="targetType">The type of the binding target property. (Not used by this converter.)</param>
        /// <param name="parameter">The converter parameter to use to assist the conversion</param>
        /// <param name="culture">The culture to use in the converter. (Not used by this converter.)</param>
        /// <returns>The colour to assign to the property the converted value is being applied to</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter doubles as a row number: values above 7 shade by how many bound flags
            // are true, 7 or below shade by the row number itself. A null or non-numeric parameter
            // throws here rather than falling back to Transparent.
            if (int.Parse(parameter.ToString()) > 7)
            {
                int count = 0;
                for (int i = 0; i < values.Length; i++)
                {
                    try
                    {
                        if (System.Convert.ToBoolean(values[i]) == true)
                        {
                            count++;
                        }
                    }
                    catch (InvalidCastException)
                    {
                        // One value that cannot be read as a boolean makes the whole row
                        // transparent instead of being skipped, so the count is never partial.
                        return Brushes.Transparent;
                    }
                }
                // An even count of true flags gives white and an odd count gives smoke, so three
                // true flags shade the row smoke and zero true flags, including an empty values
                // array, give white.
                if ((count % 2) == 0)
                {
                    return Brushes.White;
                }
                else
                {
                    return (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF2F2F2"); //Smoke
                }
            }

            // Rows up to 7 alternate by their own number: row 4 is white and row 5 is smoke.
            if ((int.Parse(parameter.ToString()) % 2) == 0)
            {
                return Brushes.White;
            }
            else
            {
                return (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF2F2F2"); //Smoke
            }
        }
        /// <summary>
        /// Method to convert the provided colour to the list of boolean values, when the converter is
        /// initiated by XAML data binding. <br />
        /// This method is not implemented, as we do not need to convert a
        /// colour to its boolean values in this application.
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <param name="targetTypes">The type of the binding target property. (Not used by this converter.)</param>
        /// <param name="parameter">The converter parameter to use to assist the conversion</param>
        /// <param name="culture">The culture to use in the converter. (Not used by this converter.)</param>
        /// <returns>The converted value</returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Cannot convert back");
        }
    }
}
