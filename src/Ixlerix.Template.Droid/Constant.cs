/*
 * Holds fixed settings for a notification hub connection, plus an application name that is set at
 * runtime.
 */
namespace Ixlerix.Template.Droid
{
    public static class Constant
    {
        public const string ListenConnectionString = "Endpoint=sb://notifications.example/;SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=<SHARED_ACCESS_KEY>";
        public const string NotificationHubName = "notificationHub";
        /// <summary>
        /// Unlike the constants above, this can be assigned at runtime, and it stays null until
        /// something assigns it.
        /// </summary>
        public static string ApplicationName { get; set; }
    }
}
