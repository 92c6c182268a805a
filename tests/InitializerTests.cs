/*
 * Resolves Initializer through a container built from DIRegistry, then expects its first
 * translation stream to read as an empty messages element and its OData delegate to register
 * nothing.
 */
using System.IO;
using System.Web.OData.Builder;
using CylaLia.AppEngine.CTLabel.Plugin.AppStart;
using StructureMap;
using Xunit;

public class InitializerTests
{
    [Fact]
    public void EngineLoadsPlugin()
    {
        var plugin = new Container(new DIRegistry()).GetInstance<Initializer>();
        // Trim lets a trailing newline or indentation in the stream still match.
        using (var reader = new StreamReader(plugin.TranslationStreamDelegate[0]()))
            Assert.Equal("<messages />", reader.ReadToEnd().Trim());
        var builder = new ODataConventionModelBuilder();
        plugin.ODataBuilderDelegate(builder);
        // An empty Elements list means no entity sets, singletons or operation imports were added.
        Assert.Empty(builder.GetEdmModel().EntityContainer.Elements);
    }
}
