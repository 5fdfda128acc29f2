/*
 * Deactivates each view in a region so that a caller can then activate a single view.
 */
namespace LoadOnDemandDemo.Services
{
    using System.Collections.Generic;

    using Microsoft.Practices.Composite.Regions;

    public static class ModuleServices
    {
        public static void ClearRegion(IRegion region)
        {
            List<string> viewNames = new List<string>();

            // Each view is later looked up by its ToString result, so this only works if GetView
            // can find views by that string.
            foreach (object view in region.Views)
            {
                viewNames.Add(view.ToString());
            }

            foreach (string viewName in viewNames)
            {
                object viewObject = region.GetView(viewName);
                region.Deactivate(viewObject);
            }
        }
    }
}
