using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace ProEditor.WLS27ProViews
{
	/// <summary>
	/// Ends Indicator Setup Control Window
	/// </summary>
	public partial class EndsLightControl
	{
		/// <summary>
		/// InitializeComponent must run first; until it does, the StatusK50 status line declared in
		/// the XAML is still null.
		/// </summary>
		public EndsLightControl()
		{
			InitializeComponent(); 
		}
	}
}
