namespace Plugin.Extension
{
    public static class Consts
    {
        // module in license, that have access to current plugin
        public const int PluginLicenseModuleId = 21016318;
        
        public const string IikoUserPin = "<iiko-user-pin>";

        #region Telemetria

        public const string SentryDsn = "https://<sentry-public-key>@sentry.example/33";
        public const string ElkUrl = "https://crm4rest.elk.example";

        /// <summary>
        /// Sent with telemetry as the release identifier.
        /// </summary>
        public const string ReleaseVersion = "2.27.15";
        public const string ReleaseType = "official";

        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";

        // must be equal to used in elk-logger-channel
        public const string PluginName = "Plugin.EvbeNor";
        #endregion
    }
}
