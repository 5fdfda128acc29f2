using System.Windows.Controls;

namespace ModuleA
{
    /// <summary>
    /// Interaction logic for ModuleAView.xaml
    /// </summary>
    public partial class ModuleAView : UserControl
    {
        public ModuleAView()
        {
            // Loads the XAML content; named elements are unset before this call.
            InitializeComponent();
        }
    }
}
