using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS27ProViews
{
	/// <summary>
	/// ThreeSeg Track Light Control Window
	/// </summary>
	public partial class ThreeSegTLControl
	{
		/// <summary>
		/// StatusK50 exists only after InitializeComponent loads the markup, so keep this call
		/// first.
		/// </summary>
		public ThreeSegTLControl()
		{
			InitializeComponent();
		}
	}
}
