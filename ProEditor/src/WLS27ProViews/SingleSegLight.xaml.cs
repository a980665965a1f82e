using System;
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS27ProViews
{
	/// <summary>
	/// Single Segment Indicator Setup Control Window
	/// </summary>
	public partial class SingleSegLight
	{
		/// <summary>
		/// InitializeComponent must precede any use of StatusK50, which it assigns from the XAML.
		/// </summary>
		public SingleSegLight()
		{
			InitializeComponent();
		}
	}
}
