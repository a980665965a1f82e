using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
	/// <summary>
	/// PickByBeam Three Seg Light Control Window
	/// </summary>
	public partial class PBThreeSegmentControl
	{
		/// <summary>
		/// InitializeComponent must precede any use of StatusK50, which it assigns from the XAML.
		/// </summary>
		public PBThreeSegmentControl()
		{
			InitializeComponent();
		}
	}
}
