namespace Soomla.Traceback.Integrations
{
    /// <summary>
    /// This class includes the information for the IronSource integration into <c>Soomla Traceback</c>.
    /// </summary>
    public class IronSourceTracebackIntegration : NativeTracebackIntegration
    {
        /// <summary>
        /// Tag used to label log output from this integration.
        /// </summary>
        private const string TAG = "SoomlaTraceback IronSourceIntegration";
        /// <summary>
        /// IronSourceTracebackIntegration singleton
        /// </summary>
        private static IronSourceTracebackIntegration instance;

        /// <summary>
        /// Private Constructor.
        /// </summary>
        IronSourceTracebackIntegration()
        {
            // Nothing here.
        }

        /// <summary>
        /// The getter for the <c>IronSourceTracebackIntegration</c> singleton.
        /// </summary>
        private static IronSourceTracebackIntegration Instance
        {
            get
            {
                // Not thread-safe: two threads reaching this check together can each create an
                // instance.
                if (instance == null)
                {
                    instance = new IronSourceTracebackIntegration();
                }

                return instance;
            }
        }

        /// <summary>
        /// Gets the integration name.
        /// </summary>
        /// <returns>the integration name.</returns>
        public override string GetIntegrationName() {
            // The internal name differs from the display name on purpose: this
            // identifier, not "IronSource", is what the integration reports as its name.
            return "supersonic";
        }

        /// <summary>
        /// a display name for this integration.
        /// </summary>
        /// <returns>the display name</returns>
        public override string GetIntegrationDisplayName() {
            return "IronSource";
        }

        /// <summary>
        /// Retuns the current version of this integration.
        /// </summary>
        /// <returns>the integration version.</returns>
        public override string GetIntegrationVersion() {
            return "5.1.2";
        }

        /// <summary>
        /// gets string array of dependencies' paths.
        /// </summary>
        /// <returns>string array of path dependencies</returns>
        public override string[] GetDependencies() {
            // A new array is built on each call, so callers can change the returned array without
            // affecting later results.
            return new[] { 
                "Plugins/iOS/SoomlaTraceback/libIronSourceTracebackIntegration.a",
                "Plugins/Android/SoomlaTraceback/libs/IronSourceTracebackIntegration.jar"
            };
    	}

        /// <summary>
        /// Gets the iOS class name.
        /// </summary>
        /// <returns>an empty string, as there is no iOS class for this integration</returns>
        public override string GetiOSClassName() {
            // An empty string marks that no native iOS class exists; the native library is still
            // listed in the dependencies.
            return "";
        }

        /// <summary>
        /// Gets the Android class name.
        /// </summary>
        /// <returns>an empty string, as there is no Android class for this integration</returns>
        public override string GetAndroidClassName() {
            // An empty string marks that no native Android class exists; the jar is still listed
            // in the dependencies.
            return "";
        }
    }
}
