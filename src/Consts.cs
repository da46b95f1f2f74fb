/*
 * Compile-time constants naming the plugin, its license module id, release version and type,
 * project and source labels, a host user PIN, and external service endpoints.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/0";
        public const string ElkUrl = "https://crm4rest.elk.example";
        public const string ReleaseVersion = "0.2.10";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-alrotra";
        public const string SourceName = "plugin";
        public const string PluginName = "AlroTra";
    }
}
