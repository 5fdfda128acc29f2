// Stand-in for the Composite Application Library's UnityBootstrapper: fills the Unity container,
// creates the shell, makes a region of each of its elements whose RegionName is set, then
// initializes the modules.
namespace Microsoft.Practices.Composite.UnityExtensions
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    using Microsoft.Practices.Composite.Modularity;
    using Microsoft.Practices.Composite.Regions;

    using Unity;

    public abstract class UnityBootstrapper
    {
        public IUnityContainer Container { get; } = new UnityContainer();

        public void Run()
        {
            IRegionManager regionManager = new RegionManager();
            IModuleEnumerator moduleEnumerator = this.GetModuleEnumerator();
            this.Container.RegisterInstance<IRegionManager>(regionManager);
            this.Container.RegisterInstance<IModuleEnumerator>(moduleEnumerator);
            this.Container.RegisterType<IModuleLoader, ModuleLoader>();

            this.CreateRegions(this.CreateShell(), regionManager);

            this.Container.Resolve<IModuleLoader>().Initialize(moduleEnumerator.GetModules());
        }

        protected abstract DependencyObject CreateShell();

        protected abstract IModuleEnumerator GetModuleEnumerator();

        private void CreateRegions(DependencyObject element, IRegionManager regionManager)
        {
            string regionName = RegionManager.GetRegionName(element);
            if (regionName != null)
            {
                // The cast means that only an ItemsControl can host a region in this stub, and a
                // RegionName set on another element throws InvalidCastException. The library
                // instead maps ContentControl, Selector and ItemsControl through region adapters.
                Region region = new Region();
                ((ItemsControl)element).ItemsSource = region.ActiveViews;
                regionManager.Regions.Add(regionName, region);
            }

            foreach (DependencyObject child in LogicalTreeHelper.GetChildren(element).OfType<DependencyObject>())
            {
                this.CreateRegions(child, regionManager);
            }
        }
    }
}
