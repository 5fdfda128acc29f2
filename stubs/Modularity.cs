// Stand-in for the Composite Application Library's modularity: finds the IModule classes
// in the assemblies of a folder, creates each through the Unity container and initializes it.
namespace Microsoft.Practices.Composite.Modularity
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    using Unity;

    public interface IModule
    {
        void Initialize();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }
    }

    public interface IModuleEnumerator
    {
        Type[] GetModules();
    }

    public interface IModuleLoader
    {
        void Initialize(Type[] moduleTypes);
    }

    public class DirectoryLookupModuleEnumerator : IModuleEnumerator
    {
        private readonly string path;

        public DirectoryLookupModuleEnumerator(string path)
        {
            this.path = path;
        }

        public Type[] GetModules()
        {
            return Directory.GetFiles(this.path, "*.dll")
                .SelectMany(file => Assembly.LoadFrom(file).GetExportedTypes())
                .Where(type => typeof(IModule).IsAssignableFrom(type) && !type.IsAbstract)
                .ToArray();
        }
    }

    public class ModuleLoader : IModuleLoader
    {
        private readonly IUnityContainer container;

        public ModuleLoader(IUnityContainer container)
        {
            this.container = container;
        }

        public void Initialize(Type[] moduleTypes)
        {
            // This stub initializes modules in enumeration order; the library's loader orders them
            // by their declared dependencies first.
            foreach (Type moduleType in moduleTypes)
            {
                ((IModule)this.container.Resolve(moduleType)).Initialize();
            }
        }
    }
}
