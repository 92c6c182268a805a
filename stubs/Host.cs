// Stand-in for the app engine host.
using System;
using System.IO;
using System.Web.OData.Builder;
using StructureMap;

namespace CylaLia.AppEngine.Base.Infrastructure.Translations
{
    public delegate Stream TranslationStreamDelegate();
}

namespace CylaLia.AppEngine.Base.Infrastructure.Plugins
{
    public delegate void ODataBuilderDelegate(ODataConventionModelBuilder builder);

    public abstract class PluginInitializer
    {
        public abstract Translations.TranslationStreamDelegate[] TranslationStreamDelegate { get; }
        public abstract ODataBuilderDelegate ODataBuilderDelegate { get; }

        static void Main()
        {
            var container = new Container(c => c.Scan(s =>
            {
                s.TheCallingAssembly();
                s.LookForRegistries();
                s.AddAllTypesOf<PluginInitializer>();
            }));
            var plugin = container.GetInstance<PluginInitializer>();
            foreach (var open in plugin.TranslationStreamDelegate)
                using (var reader = new StreamReader(open()))
                    Console.WriteLine(reader.ReadToEnd());
            var builder = new ODataConventionModelBuilder();
            plugin.ODataBuilderDelegate(builder);
            Console.WriteLine(builder.GetEdmModel().EntityContainer.Name);
        }
    }
}
