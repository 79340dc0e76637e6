// Does the host's part: reaches the integration through its private singleton and prints what it reports.
using System;
using System.Reflection;
using Soomla.Traceback.Integrations;

class Example
{
    static void Main()
    {
        var integration = (NativeTracebackIntegration)typeof(IronSourceTracebackIntegration)
            .GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Console.WriteLine($"{integration.GetIntegrationDisplayName()} ({integration.GetIntegrationName()}) {integration.GetIntegrationVersion()}");
        foreach (var path in integration.GetDependencies())
        {
            Console.WriteLine(path);
        }
        Console.WriteLine($"iOS class: \"{integration.GetiOSClassName()}\"");
        Console.WriteLine($"Android class: \"{integration.GetAndroidClassName()}\"");
    }
}
