/*
 * Pairs a color with a text label and a SolidColorBrush painted in that color. Setting TheColor
 * keeps the brush in step, swapping in a new frozen brush when the current one is frozen.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using System.Windows.Media.Animation;

namespace ProEditor
{
    public class ColorEntry
    {
        System.Nullable<System.Windows.Media.Color> thecolor;
        string theText;
        SolidColorBrush thebrush;
        public ColorEntry()
        {
            // Stays null until TheColor is set, so reading TheColor first throws
            // InvalidOperationException.
            thecolor = null;
            this.theText = "";
            thebrush = new SolidColorBrush();
        }
        public ColorEntry(System.Windows.Media.Color col, string txt)
        {
            thecolor = new Nullable<System.Windows.Media.Color>(col);
            this.theText = txt;
            thebrush = new SolidColorBrush(col);
            // Frozen brushes cannot be changed, which is why the TheColor setter replaces this one
            // rather than editing it.
            thebrush.Freeze();

        }
        public System.Windows.Media.Color TheColor
        {
            get { return thecolor.Value; }
            set { thecolor = new Nullable<System.Windows.Media.Color>(value); if(thebrush.IsFrozen) { thebrush = new SolidColorBrush(thecolor.Value); thebrush.Freeze(); } else TheBrush.Color = thecolor.Value; }
        }
        public string TheText
        {
            get { return theText; }
            set { theText = value; }
        }
        public SolidColorBrush TheBrush
        {
            get { return thebrush; }
            set {thebrush = value; }
        }
    }
}
