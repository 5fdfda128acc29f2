/*
 * Registers a module whose initialization creates a ModuleAView and places it, under a fixed name,
 * into the "MainRegion" region from the injected region manager.
 */
using System.Windows.Controls;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;

namespace ModuleA
{
    [Module(ModuleName = "ModuleA")]
    public class ModuleA : IModule
    {
        readonly IRegionManager m_RegionManager;

        public ModuleA(IRegionManager regionManager)
        {
            m_RegionManager = regionManager;
        }

        #region IModule Members

        public void Initialize()
        {
            // A region named "MainRegion" must already be registered before Initialize runs.
            var region = m_RegionManager.Regions["MainRegion"];

            var view = new ModuleAView();
            // The name lets this view be retrieved from the region later.
            region.Add(view, "ModuleA.ModuleAView");
        }

        #endregion
    }
}
