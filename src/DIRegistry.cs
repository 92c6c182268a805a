/*
 * StructureMap registry whose constructor is empty, so it adds no service registrations to the
 * container.
 */
using StructureMap;

namespace CylaLia.AppEngine.CTLabel.Plugin.AppStart
{
    public class DIRegistry : Registry
    {
        public DIRegistry()
        {
        }
    }
}
