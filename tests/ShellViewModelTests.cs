/*
 * xUnit tests that run the shell's load and unload commands against a Region registered as
 * "MainRegion" and holding both module views. Each test activates some views first, then executes
 * one command with a null parameter. It then compares ActiveViews, in order, with the views
 * expected to remain shown.
 */
namespace LoadOnDemandDemo.Tests
{
    using Microsoft.Practices.Composite.Regions;

    using Xunit;

    // The views are strings named as the commands ask: a string's ToString() is its name,
    // as a module view's is its type name.
    public class ShellViewModelTests
    {
        private const string ViewA = "ModuleA.ModuleAView";

        private const string ViewB = "ModuleB.ModuleBView";

        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test starts with this
        /// region holding both views and none of them active.
        /// </summary>
        private readonly Region region = new Region();

        private readonly ShellViewModel viewModel;

        public ShellViewModelTests()
        {
            RegionManager regionManager = new RegionManager();
            regionManager.Regions.Add("MainRegion", this.region);
            this.region.Add(ViewA, ViewA);
            this.region.Add(ViewB, ViewB);
            // Only the region manager is supplied. The commands reach the region through it, so
            // the tests need no shell or module loading.
            this.viewModel = new ShellViewModel(null, null, regionManager);
        }

        [Fact]
        public void LoadModuleA_ShowsOnlyModuleAView()
        {
            // With ViewB active beforehand, the test passes only if LoadModuleA also deactivates
            // ViewB and does not merely activate ViewA.
            this.region.Activate(ViewB);
            this.viewModel.LoadModuleA.Execute(null);
            Assert.Equal(new object[] { ViewA }, this.region.ActiveViews);
        }

        [Fact]
        public void LoadModuleB_ShowsOnlyModuleBView()
        {
            this.region.Activate(ViewA);
            this.viewModel.LoadModuleB.Execute(null);
            Assert.Equal(new object[] { ViewB }, this.region.ActiveViews);
        }

        [Fact]
        public void UnloadModuleA_HidesOnlyModuleAView()
        {
            this.region.Activate(ViewA);
            // ActiveViews is now ViewA, ViewB. Removing ViewA must leave exactly ViewB.
            this.region.Activate(ViewB);
            this.viewModel.UnloadModuleA.Execute(null);
            Assert.Equal(new object[] { ViewB }, this.region.ActiveViews);
        }

        [Fact]
        public void UnloadModuleA_WithModuleAViewNeverAdded_ChangesNothing()
        {
            // This region never gets ViewA, so GetView returns null and UnloadModuleA passes null
            // to Deactivate. ViewB must stay active.
            Region otherRegion = new Region();
            RegionManager regionManager = new RegionManager();
            regionManager.Regions.Add("MainRegion", otherRegion);
            otherRegion.Add(ViewB, ViewB);
            otherRegion.Activate(ViewB);
            new ShellViewModel(null, null, regionManager).UnloadModuleA.Execute(null);
            Assert.Equal(new object[] { ViewB }, otherRegion.ActiveViews);
        }

        [Fact]
        public void UnloadModuleB_HidesOnlyModuleBView()
        {
            this.region.Activate(ViewA);
            this.region.Activate(ViewB);
            this.viewModel.UnloadModuleB.Execute(null);
            Assert.Equal(new object[] { ViewA }, this.region.ActiveViews);
        }
    }
}
