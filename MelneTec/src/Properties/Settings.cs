/*
 * The plug-in's user settings: what the configuration dialog and the analog setup keep between
 * starts, each kept as text by ConfigurationHelper and AnalogInputChannelConfig.
 */
using System.Configuration;

namespace MelneTec.Properties
{
    /// <summary>
    /// Each property reads and writes the base indexer under its own name through nameof, so
    /// renaming a property changes its storage key, and a value saved under the old name is no
    /// longer read.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that calls from several threads are serialized, and
        /// Default hands out this single shared wrapper.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        /// <summary>
        /// True until the settings of an earlier version have been taken over.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool upgradeRequired
        {
            // The cast unboxes the stored bool, and the "True" default means a fresh user store
            // reads true here.
            get => (bool)this[nameof(upgradeRequired)];
            set => this[nameof(upgradeRequired)] = value;
        }

        /// <summary>
        /// The string settings declare no default value, so code that parses their text must cope
        /// with getting nothing before the first save.
        /// </summary>
        [UserScopedSetting]
        public string hotkeySetup
        {
            // Casting a null entry to string yields null rather than throwing.
            get => (string)this[nameof(hotkeySetup)];
            set => this[nameof(hotkeySetup)] = value;
        }

        [UserScopedSetting]
        public string hotkeyBehaviorSetup
        {
            get => (string)this[nameof(hotkeyBehaviorSetup)];
            set => this[nameof(hotkeyBehaviorSetup)] = value;
        }

        [UserScopedSetting]
        public string digitalSetup
        {
            get => (string)this[nameof(digitalSetup)];
            set => this[nameof(digitalSetup)] = value;
        }

        [UserScopedSetting]
        public string fanSetup
        {
            get => (string)this[nameof(fanSetup)];
            set => this[nameof(fanSetup)] = value;
        }

        [UserScopedSetting]
        public string buttonSubnames
        {
            get => (string)this[nameof(buttonSubnames)];
            set => this[nameof(buttonSubnames)] = value;
        }

        [UserScopedSetting]
        public string thrSetup
        {
            get => (string)this[nameof(thrSetup)];
            set => this[nameof(thrSetup)] = value;
        }

        [UserScopedSetting]
        public string pwm2Setup
        {
            get => (string)this[nameof(pwm2Setup)];
            set => this[nameof(pwm2Setup)] = value;
        }

        [UserScopedSetting]
        public string analogSetup
        {
            get => (string)this[nameof(analogSetup)];
            // Setting a value only changes it in memory; nothing is persisted until Save is called
            // on the instance.
            set => this[nameof(analogSetup)] = value;
        }
    }
}
