using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
	/// <summary>
	/// PickByBeam Seven Seg and RGB OCW Light Control Window
	/// </summary>
	public partial class PBSevenSegmentControl
	{
		/// <summary>
		/// InitializeComponent must precede any use of StatusK50, which it assigns from the XAML.
		/// </summary>
		public PBSevenSegmentControl()
		{
			InitializeComponent();
		}
	}
}
