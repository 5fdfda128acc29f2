/*
 * Sets up the composite application. It builds the shell window and its view model from the Unity
 * container, and it finds modules in a relative Modules folder.
 */
namespace LoadOnDemandDemo
{
    using System.Windows;

    using Microsoft.Practices.Composite.Modularity;
    using Microsoft.Practices.Composite.UnityExtensions;

    using Unity;

    public class Bootstrapper : UnityBootstrapper
    {
        protected override DependencyObject CreateShell()
        {
            // Both objects come from the container, so the container injects the view model's
            // constructor arguments.
            Shell shell = this.Container.Resolve<Shell>();
            ShellViewModel shellViewModel = this.Container.Resolve<ShellViewModel>();
            shell.DataContext = shellViewModel;
            shell.Show();

            return shell;
        }

        protected override IModuleEnumerator GetModuleEnumerator()
        {
            // A relative path like this is resolved against the process's current directory.
            return new DirectoryLookupModuleEnumerator(@".\Modules");
        }
    }
}
