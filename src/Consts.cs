/*
 * Holds compile-time constants for licensing, a PIN, two endpoints, and release and naming
 * identifiers.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 0;
        public const string IikoUserPin = "<USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/0";
        public const string ElkUrl = "https://logs.example";

        /// <summary>
        /// Const values are embedded into referencing assemblies, so changing them means rebuilding
        /// those assemblies.
        /// </summary>
        public const string ReleaseVersion = "0.5.68";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-sample";
        public const string SourceName = "plugin";
        public const string PluginName = "SamplePlugin";
    }
}
