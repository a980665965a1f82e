using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using Xceed.Wpf.Toolkit;
using SharpRaven;
using SharpRaven.Data;
using ProLiduraConfigLibrary;
using NewFactoryConfigLib;
using ControllerConfigLib;

using DevExpress;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for K30RGB.xaml
    /// </summary>
    public partial class K30RGB : UserControl
    {
        /// <summary>
        /// Same fifteen-row layout as the animation panels, but the status text block is named
        /// StatusK30.
        /// </summary>
        public K30RGB()
        {
            InitializeComponent();
        }

    }
}
