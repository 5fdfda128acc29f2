/*
 * Module that the loader creates through the container, which injects the region manager. On
 * Initialize it adds one new ModuleBView to "MainRegion" under the name that UnloadModuleBCommand
 * looks up.
 */
using System.Windows.Controls;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;

namespace ModuleB
{
    [Module(ModuleName = "ModuleB")]
    public class ModuleB : IModule
    {
        readonly IRegionManager m_RegionManager;

        public ModuleB(IRegionManager regionManager)
        {
            m_RegionManager = regionManager;
        }

        #region IModule Members

        public void Initialize()
        {
            var region = m_RegionManager.Regions["MainRegion"];

            var view = new ModuleBView();
            // Adding a view does not activate it, so the view stays hidden until something
            // activates it.
            region.Add(view, "ModuleB.ModuleBView");
        }

        #endregion
    }
}
