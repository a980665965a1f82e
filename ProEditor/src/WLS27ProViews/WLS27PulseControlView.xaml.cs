using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS27ProViews
{
	/// <summary>
	/// WLS27Pulse Setup Control Window
	/// </summary>
	public partial class WLS27PulseControlView
	{
		/// <summary>
		/// InitializeComponent must precede any use of StatusK50, which it assigns from the XAML.
		/// </summary>
		public WLS27PulseControlView()
		{
			InitializeComponent();
		}
	}
}
