/*
 * Command that shows ModuleA's view in the region named MainRegion. It first deactivates every
 * view the region holds, so only this view stays active.
 */
namespace LoadOnDemandDemo.ViewModel.Commands
{
    using System;
    using System.Windows.Input;

    using LoadOnDemandDemo.Services;

    using Microsoft.Practices.Composite.Regions;

    public class LoadModuleACommand : ICommand
    {
        private readonly ShellViewModel m_ViewModel;

        public LoadModuleACommand(ShellViewModel viewModel)
        {
            this.m_ViewModel = viewModel;
        }

        /// <summary>
        /// Always enabled, so there is no condition to re-check.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged
        {
            // Hooks into WPF's RequerySuggested so bound controls ask for CanExecute again.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public void Execute(object parameter)
        {
            // RegionManager is read here at execution time, not when the command is built.
            IRegion region = this.m_ViewModel.RegionManager.Regions["MainRegion"];

            ModuleServices.ClearRegion(region);

            // The view must already be in the region under exactly this name.
            object viewObject = region.GetView("ModuleA.ModuleAView");
            region.Activate(viewObject);
        }
    }
}
