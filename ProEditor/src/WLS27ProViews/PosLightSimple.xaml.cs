using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ProEditor.WLS27ProViews
{
	/// <summary>
	/// Position Indicator Simple Setup Control Window
	/// </summary>
	public partial class PosLightSimple
	{
		/// <summary>
		/// InitializeComponent loads the XAML and assigns StatusK50, so any code touching the
		/// status line must follow it.
		/// </summary>
		public PosLightSimple()
		{
			InitializeComponent();
		}
	}
}
