/*
 * The application's main window, whose content is defined in XAML.
 */
namespace LoadOnDemandDemo
{
    using System.Windows;

    public partial class Shell : Window
    {
        public Shell()
        {
            this.InitializeComponent();
        }
    }
}
