// Stand-in for the Composite Application Library's regions: a region keeps views under their
// names, and the ItemsControl that holds it shows exactly its active views.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://www.codeplex.com/CompositeWPF", "Microsoft.Practices.Composite.Regions")]

namespace Microsoft.Practices.Composite.Regions
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows;

    public interface IRegionManager
    {
        IDictionary<string, IRegion> Regions { get; }
    }

    public interface IRegion
    {
        IEnumerable<object> Views { get; }

        void Add(object view, string viewName);

        object GetView(string viewName);

        void Activate(object view);

        void Deactivate(object view);
    }

    public class Region : IRegion
    {
        private readonly Dictionary<string, object> views = new Dictionary<string, object>();

        public ObservableCollection<object> ActiveViews { get; } = new ObservableCollection<object>();

        public IEnumerable<object> Views
        {
            get { return this.views.Values; }
        }

        public void Add(object view, string viewName)
        {
            this.views.Add(viewName, view);
        }

        public object GetView(string viewName)
        {
            this.views.TryGetValue(viewName, out object view);
            return view;
        }

        public void Activate(object view)
        {
            // This stub appends the view to ActiveViews without checking that it was added to the
            // region, and appends it again if it is already active. The library's Region throws
            // ArgumentException for a view that does not belong to the region.
            this.ActiveViews.Add(view);
        }

        public void Deactivate(object view)
        {
            this.ActiveViews.Remove(view);
        }
    }

    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty =
            DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionManager));

        public IDictionary<string, IRegion> Regions { get; } = new Dictionary<string, IRegion>();

        public static string GetRegionName(DependencyObject element)
        {
            return (string)element.GetValue(RegionNameProperty);
        }

        public static void SetRegionName(DependencyObject element, string value)
        {
            element.SetValue(RegionNameProperty, value);
        }
    }
}
