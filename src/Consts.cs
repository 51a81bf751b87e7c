/*
 * Shared compile-time constants for the plugin: a license module identifier, a user pin value,
 * logging endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    /// <summary>
    /// The values are const, so they are copied into referencing assemblies at compile time, and
    /// those assemblies must be rebuilt after any change.
    /// </summary>
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "USER_PIN";
        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.logs.example/57";
        public const string ElkUrl = "https://elk.logs.example";
        public const string ReleaseVersion = "0.2.7";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-quademex";
        public const string SourceName = "plugin";
        public const string PluginName = "QuademexPlugin";
    }
}
