using System.Windows.Controls;

namespace WelvaNia.MellaTor.WpfControls
{
    /// <summary>
    /// Interaction logic for the visual element of the refresh button.
    /// </summary>
    public partial class RefreshButtonShape : UserControl
    {
        /// <summary>
        /// The visual is entirely the ellipse declared in XAML.
        /// </summary>
        public RefreshButtonShape()
        {
            InitializeComponent();
        }
    }
}
