// Stand-in for the Composite UI Application Block module loader: reads the profile catalog and starts each module.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace Microsoft.Practices.CompositeUI.Services
{
    public interface IModuleLoaderService
    {
        void Load(WorkItem workItem, string catalogFilePath);
    }

    /// <summary>
    /// Catalog: &lt;SolutionProfile&gt;&lt;Modules&gt;&lt;ModuleInfo AssemblyFile="X.dll" /&gt;...; files relative to the catalog.
    /// Each public ModuleInit subclass is built in the WorkItem, then AddServices() and Load() are called.
    /// </summary>
    public class ModuleLoaderService : IModuleLoaderService
    {
        public void Load(WorkItem workItem, string catalogFilePath)
        {
            if (!File.Exists(catalogFilePath))
            {
                Console.Error.WriteLine("Module catalog " + catalogFilePath + " not found; no module loaded.");
                return;
            }
            var folder = Path.GetDirectoryName(Path.GetFullPath(catalogFilePath));
            var document = new XmlDocument();
            document.Load(catalogFilePath);
            foreach (XmlElement moduleInfo in document.GetElementsByTagName("ModuleInfo"))
            {
                var path = Path.Combine(folder, moduleInfo.GetAttribute("AssemblyFile"));
                if (!File.Exists(path))
                {
                    Console.Error.WriteLine("Module assembly " + path + " not found; skipped.");
                    continue;
                }
                var moduleTypes = Assembly.LoadFrom(path).GetTypes()
                    .Where(t => t.IsPublic && !t.IsAbstract && typeof(ModuleInit).IsAssignableFrom(t)).ToList();
                if (moduleTypes.Count == 0)
                {
                    Console.Error.WriteLine("Module assembly " + path + " has no ModuleInit; skipped.");
                }
                foreach (var type in moduleTypes)
                {
                    var module = (ModuleInit)workItem.BuildNew(type, null);
                    module.AddServices();
                    module.Load();
                }
            }
        }
    }
}
