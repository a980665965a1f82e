/*
 * Code-behind for a view whose layout is in XAML; it turns Shift plus mouse wheel into horizontal
 * scrolling for the ScrollViewer wired to the handler.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace ProEditor.S100ProViews
{
    public partial class S100ProMeasureMode : UserControl
    {
        public S100ProMeasureMode()
        {
            InitializeComponent();
        }

        private void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            ScrollViewer scrollViewer = (ScrollViewer)sender;
            // Wheel down, a negative Delta, scrolls one line right and wheel up one line left.
            // Marking the event handled stops the vertical scroll; without Shift the event is left
            // alone.
            if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
            {
                if (e.Delta < 0)
                    scrollViewer.LineRight();
                else
                    scrollViewer.LineLeft();
                e.Handled = true;
            }
        }
    }
}
