/*
 * Stores app settings as key-value pairs in an ISettings store that is resolved from the MvvmCross
 * IoC container on every access. An ISettings implementation must therefore be registered before
 * any property is read or written. Each property reads with a fallback default and writes by
 * add-or-update, under a key matching its name. ClearAllUserData removes the user code and both
 * sync keys, and leaves the endpoints and the configured flag in place.
 */
using System;

using Plugin.Settings.Abstractions;

namespace Daldetro.Dalvalia.Core.Helpers
{
    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
        static ISettings AppSettings
        {
            get
            {
                // The store is resolved on each access rather than cached, so every get or set
                // goes through the container.
                return MvvmCross.Mvx.IoCProvider.Resolve<ISettings>();
            }
        }

        public static void ClearAllUserData()
        {
            // Once these keys are removed, later reads fall back to the getter defaults: null for
            // both strings and DateTime.MinValue for the timestamp.
            AppSettings.Remove("CurrentUserCode");
            AppSettings.Remove("LastSyncTimestamp");
            AppSettings.Remove("LastSyncTransactionId");
        }
        
        public static string AuthEndpoint
        {
            get => AppSettings.GetValueOrDefault("AuthEndpoint", "https://auth.provider.example");
            set => AppSettings.AddOrUpdateValue("AuthEndpoint", value);
        }
        
        public static string AccessEndpoint
        {
            get => AppSettings.GetValueOrDefault("AccessEndpoint", "https://auth.provider.example/access/v1");
            set => AppSettings.AddOrUpdateValue("AccessEndpoint", value);
        }
        
        public static string DalvaliaEndpoint
        {
            get => AppSettings.GetValueOrDefault("DalvaliaEndpoint", "https://app.service.example/dalvalia/v1");
            set => AppSettings.AddOrUpdateValue("DalvaliaEndpoint", value);
        }
        
        public static bool DeviceIsConfigured
        {
            get => AppSettings.GetValueOrDefault("DeviceIsConfigured", false);
            set => AppSettings.AddOrUpdateValue("DeviceIsConfigured", value);
        }

        public static string CurrentUserCode
        {
            get => AppSettings.GetValueOrDefault("CurrentUserCode", default(string));
            set => AppSettings.AddOrUpdateValue("CurrentUserCode", value);
        }
        public static DateTime LastSyncTimestamp
        {
            // The setter saves the value as UTC and this getter converts it back to local time, so
            // callers always see local times.
            get => AppSettings.GetValueOrDefault("LastSyncTimestamp", DateTime.MinValue).ToLocalTime();
            set => AppSettings.AddOrUpdateValue("LastSyncTimestamp", value.ToUniversalTime());
        }
        public static string LastSyncTransactionId
        {
            get => AppSettings.GetValueOrDefault("LastSyncTransactionId", default(string));
            set => AppSettings.AddOrUpdateValue("LastSyncTransactionId", value);
        }
    }
}
