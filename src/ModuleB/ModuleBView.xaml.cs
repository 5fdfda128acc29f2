using System.Windows.Controls;

namespace ModuleB
{
    /// <summary>
    /// Interaction logic for ModuleBView.xaml
    /// </summary>
    public partial class ModuleBView : UserControl
    {
        public ModuleBView()
        {
            // Loads the control's content from ModuleBView.xaml.
            InitializeComponent();
        }
    }
}
