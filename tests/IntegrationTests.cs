/*
 * Tests the IronSource integration the way the host reaches it, through the non-public static
 * Instance property read by reflection. They check that the lookup yields one shared object with
 * fixed identity strings, the two native library paths in iOS-then-Android order, and empty class
 * names.
 */
using System.Reflection;
using Soomla.Traceback.Integrations;
using Xunit;

public class IntegrationTests
{
    // The host reaches the integration through its private singleton.
    static NativeTracebackIntegration Instance() =>
        (NativeTracebackIntegration)typeof(IronSourceTracebackIntegration)
            .GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

    [Fact]
    public void IdentifiesItself()
    {
        var integration = Instance();
        // Assert.Same fails if the two lookups return different objects.
        Assert.Same(integration, Instance());
        Assert.Equal("supersonic", integration.GetIntegrationName());
        Assert.Equal("IronSource", integration.GetIntegrationDisplayName());
        Assert.Equal("5.1.2", integration.GetIntegrationVersion());
    }

    [Fact]
    public void NamesItsNativeFiles()
    {
        var integration = Instance();
        var expected = new[]
        {
            "Plugins/iOS/SoomlaTraceback/libIronSourceTracebackIntegration.a",
            "Plugins/Android/SoomlaTraceback/libs/IronSourceTracebackIntegration.jar"
        };
        var dependencies = integration.GetDependencies();
        Assert.Equal(expected, dependencies);
        // Editing the returned array and then asking again checks that a caller's change never
        // reaches later calls.
        dependencies[0] = "changed";
        Assert.Equal(expected, integration.GetDependencies());
        Assert.Equal("", integration.GetiOSClassName());
        Assert.Equal("", integration.GetAndroidClassName());
    }
}
