/*
 * Hides the view added under the name "ModuleB.ModuleBView" in the shell's "MainRegion" by
 * deactivating it. The command reaches the region through the given ShellViewModel's region
 * manager, and it is always enabled.
 */
namespace LoadOnDemandDemo.ViewModel.Commands
{
    using System;
    using System.Windows.Input;

    using Microsoft.Practices.Composite.Regions;

    public class UnloadModuleBCommand : ICommand
    {
        private readonly ShellViewModel m_ViewModel;

        public UnloadModuleBCommand(ShellViewModel viewModel)
        {
            this.m_ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public void Execute(object parameter)
        {
            IRegion region = this.m_ViewModel.RegionManager.Regions["MainRegion"];

            // This name must match the one that ModuleB.Initialize passes to region.Add. The
            // lookup is by that string, not by the view's type.
            object viewObject = region.GetView("ModuleB.ModuleBView");
            region.Deactivate(viewObject);
        }
    }
}
