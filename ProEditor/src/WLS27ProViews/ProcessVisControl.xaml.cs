using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS27ProViews
{
	/// <summary>
	/// Process Vis Control Window
	/// </summary>
	public partial class ProcessVisControl
	{
		/// <summary>
		/// Builds the visual tree from the XAML; StatusK50 stays null until this call returns.
		/// </summary>
		public ProcessVisControl()
		{
			InitializeComponent();
		}
	}
}
