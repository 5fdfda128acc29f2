/*
 * Holds the shell's bindable state: four module commands, plus the module enumerator, loader and
 * region manager passed to its constructor. The Bootstrapper resolves this class from the
 * container, which supplies those three services. It then sets the instance as the Shell's
 * DataContext so the window can bind to the command properties. Each command keeps a reference
 * back to this view model.
 */
namespace LoadOnDemandDemo
{
    using System.Windows.Input;

    using LoadOnDemandDemo.ViewModel.Commands;

    using Microsoft.Practices.Composite.Modularity;
    using Microsoft.Practices.Composite.Regions;

    public class ShellViewModel
    {
        private ICommand _loadModuleACommand;

        private ICommand _loadModuleBCommand;

        private ICommand _unloadModuleACommand;

        private ICommand _unloadModuleBCommand;

        private IModuleLoader _moduleLoader;

        private IModuleEnumerator _moduleEnumerator;

        private IRegionManager _regionManager;

        /// <summary>
        /// All setup is handed to Initialize, which stores the three services unchanged.
        /// </summary>
        public ShellViewModel(IModuleEnumerator moduleEnumerator, IModuleLoader moduleLoader, IRegionManager regionManager)
        {
            this.Initialize(moduleEnumerator, moduleLoader, regionManager);
        }

        public ICommand LoadModuleA
        {
            get { return this._loadModuleACommand; }
            set { this._loadModuleACommand = value; }
        }

        public ICommand LoadModuleB
        {
            get { return this._loadModuleBCommand; }
            set { this._loadModuleBCommand = value; }
        }

        public ICommand UnloadModuleA
        {
            get { return this._unloadModuleACommand; }
            set { this._unloadModuleACommand = value; }
        }

        public ICommand UnloadModuleB
        {
            get { return this._unloadModuleBCommand; }
            set { this._unloadModuleBCommand = value; }
        }

        public IModuleLoader ModuleLoader
        {
            get { return this._moduleLoader;}
            set { this._moduleLoader = value;}
        }

        public IModuleEnumerator ModuleEnumerator
        {
            get { return this._moduleEnumerator ;}
            set { this._moduleEnumerator = value;}
        }

        /// <summary>
        /// The load commands read this to reach MainRegion.
        /// </summary>
        public IRegionManager RegionManager
        {
            get { return this._regionManager;}
            set { this._regionManager = value;}
        }

        private void Initialize(IModuleEnumerator moduleEnumerator, IModuleLoader moduleLoader, IRegionManager regionManager)
        {
            // The commands are created before RegionManager is assigned. This works because the
            // load commands read RegionManager only when they execute.
            this.LoadModuleA = new LoadModuleACommand(this);
            this.LoadModuleB = new LoadModuleBCommand(this);
            this.UnloadModuleA = new UnloadModuleACommand(this);
            this.UnloadModuleB = new UnloadModuleBCommand(this);
            this.ModuleEnumerator = moduleEnumerator;
            this.ModuleLoader = moduleLoader;
            this.RegionManager = regionManager;
        }
    }
}
