using Relesys.Core.Interfaces;

namespace Dortevio.Droid
{
    /// <summary>
    /// The const fields are what the IntentFilter attribute can use, since attribute arguments must
    /// be compile-time constants.
    /// </summary>
    public struct PlatformConstants : IPlatformConstants
    {
        //Constant value that can then be called from different places in the shared core. This is just a way to get
        //per platform specific information to the core
        public const string _appCenterSecret = "YOUR_APP_CENTER_SECRET";
        /// <summary>
        /// Must stay a valid host label because it becomes part of the link domain.
        /// </summary>
        public const string _domainPrefix = "nornenia";
        public string AppCenterSecret => _appCenterSecret;
        public string DomainPrefix => _domainPrefix;
    }
}
