/*
 * Exposes the DefaultCulture appSettings entry from configuration, which is null when the key is
 * missing.
 */
using System.Configuration;

namespace RenneDor.Dornevik.Core.Common
{
    public static class AppSettings
    {
        public static string DefaultCulture { get { return ConfigurationManager.AppSettings["DefaultCulture"]; } }
    }
}
