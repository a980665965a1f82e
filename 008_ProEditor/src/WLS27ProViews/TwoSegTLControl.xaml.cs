using System.Windows;
using System.Windows.Controls;
using NewFactoryConfigLib;
using ProEditor.Language;

namespace ProEditor.WLS27ProViews
{
	/// <summary>
	/// TwoSeg Track Light Control Window
	/// </summary>
	public partial class TwoSegTLControl
	{
		/// <summary>
		/// StatusK50 exists only after InitializeComponent loads the markup, so keep this call
		/// first.
		/// </summary>
		public TwoSegTLControl()
		{
			InitializeComponent();
		}
	}
}
