using PlatformSdks.Interface;
using PlatformSdks.Platform.Polarion;
using PlatformSdks.Platform.SolbevexCloud;
using PlatformSdks.Platform.Aldetor;
using System.ComponentModel.Composition;
using log4net;

namespace PlatformSdks.Service
{
    /// <summary>
    /// Exported to MEF twice, once untyped and once under a contract name, so importers of either
    /// contract get this factory.
    /// </summary>
    [Export(typeof(IPlatformFactory))]
    [Export("PlatformSdkService", typeof(IPlatformFactory))]
    public class PlatformSdkService : IPlatformFactory
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(PlatformSdkService));

        /// <summary>
        /// Maps a platform code to a new SDK instance: 1 gives Polarion, 2 gives SolbevexCloud, 3
        /// gives Aldetor. Each call returns a new object.
        /// </summary>
        public IPlatformSdk GetPlatformSdk(int type)
        {
            if (type == 1)
            {
                return new PolarionSdk();
            }
            else if (type == 2)
            {
                return new SolbevexCloudSdk();
            }
            else if (type == 3)
            {
                return new AldetorSdk();
            }
            else
            {
                // Any other code, including 0 and negative values, throws instead of returning
                // null.
                throw new System.Exception("Unknown Platform type: " + type);
            }
        }
    }
}
