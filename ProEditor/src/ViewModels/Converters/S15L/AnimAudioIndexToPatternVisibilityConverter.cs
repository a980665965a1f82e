/*
 * Turns two bound integer indices into a visibility for a pattern element in a WPF multi-binding;
 * the conversion runs one way only.
 */
namespace ProEditor.ViewModels.Converters.S15L
{
    public class AnimAudioIndexToPatternVisibilityConverter : System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Both bound values must be boxed ints, or the casts throw.
            int animIndex = (int)value[0];
            int audioIndex = (int)value[1];

            // Either match is enough: anim 3 with audio 0 gives Visible, while anim 1 with audio 1
            // gives Hidden, which keeps the layout space.
            return ((animIndex == 3) || (audioIndex == 2)) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
        }

        public object[] ConvertBack(object value, System.Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException("Cannot convert back");
        }
    }
}
