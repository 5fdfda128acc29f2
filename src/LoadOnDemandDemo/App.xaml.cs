/*
 * Starts the application by running the Unity bootstrapper once the base startup work is done.
 */
namespace LoadOnDemandDemo
{
    using System.Windows;

    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            Bootstrapper bootstrapper = new Bootstrapper();
            bootstrapper.Run();
        }
    }
}
