/*
 * A single shared instance, made at type initialization. Its service properties build a fresh
 * proxy on each read, so a caller that needs one proxy for several calls must keep the returned
 * object.
 */
using System.Net;
using VelneLio.WindowsClient.VelneLioWindowsClientPersonalizationService;
using VelneLio.WindowsClient.VelneLioWindowsClientUpdateChecker;

namespace VelneLio.WindowsClient.Code.BusinessLogic {

    /// <summary>
    /// Hands out a new proxy of each web service on every call.
    /// </summary>
    public class WebServiceManager {

        private static readonly WebServiceManager _current = new WebServiceManager();

        public static WebServiceManager Current {
            get { return _current; }
        }

        public WindowsClientPersonalizationService PersonalizationWS {
            get { return new WindowsClientPersonalizationService(); }
        }

        public WindowsClientUpdateChecker UpdateCheckerWS {
            get { return new WindowsClientUpdateChecker(); }
        }

        public IWebProxy WebProxy {
            // Returns the system's default proxy, read anew on each call.
            get { return WebRequest.DefaultWebProxy; }
        }

    } // class
} // namespace
