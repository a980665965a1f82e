using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS27ProViews
{
	/// <summary>
	/// Position Indicator Setup Control Window
	/// </summary>
	public partial class PositionLight
	{
		/// <summary>
		/// Loads the XAML; until then the StatusK50 status line field is null.
		/// </summary>
		public PositionLight()
		{
			InitializeComponent();
		}
	}
}
