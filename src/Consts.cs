/*
 * Compile-time constants for the plugin: a license module number, a user PIN, a Sentry DSN, a log
 * endpoint, release labels, and project, source and plugin names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.example/27";
        public const string ElkUrl = "https://logs.example";
        /// <summary>
        /// These are const, so their values are copied into every assembly that uses them; change
        /// them only with a rebuild.
        /// </summary>
        public const string ReleaseVersion = "0.6.6";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
