/*
 * Subclasses the host's plugin initializer to supply one translation stream and an OData model
 * step that adds nothing to the builder.
 */
using CylaLia.AppEngine.Base.Infrastructure.Plugins;
using CylaLia.AppEngine.Base.Infrastructure.Translations;
using System.Reflection;
using System.Web.OData.Builder;

namespace CylaLia.AppEngine.CTLabel.Plugin.AppStart
{
    public class Initializer : PluginInitializer
    {
        public override TranslationStreamDelegate[] TranslationStreamDelegate
        {
            get
            {
                // Each get builds a new array. The lambda opens the embedded resource only when
                // invoked, and GetManifestResourceStream returns null if no resource has that
                // exact name.
                return new TranslationStreamDelegate[]{
                    () => Assembly.GetAssembly(GetType()).GetManifestResourceStream("CylaLia.AppEngine.CTLabel.Plugin.Translations.messages.xml"),
                    };
            }
        }
        public override ODataBuilderDelegate ODataBuilderDelegate
        {
            get
            {
                // The step registers nothing on the convention builder.
                return delegate (ODataConventionModelBuilder builder)
                {
                };
            }
        }
    }
}
