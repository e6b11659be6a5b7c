/*
 * Compile-time constants shared by the plugin: a license module id, a user pin, error-reporting
 * and log endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<IIKO_USER_PIN>";

        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.vendor.example/33";

        public const string ElkUrl = "https://crm4rest.elk.vendor.example";

        /// <summary>
        /// Because these are const, their values are copied into any assembly that references them
        /// when that assembly is compiled.
        /// </summary>
        public const string ReleaseVersion = "3.3.0.1";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
