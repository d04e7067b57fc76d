/*
 * Loads and saves what the configuration dialog edits, as XML text in the plug-in's user
 * settings, so a new process loads what the dialog saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.Properties;

namespace MelneTec.Helpers
{
    public static class ConfigurationHelper
    {
        private const int RelayCount = 8;

        /// <summary>
        /// Hotkey text by button name ("hotkeyButton1" to "Control+A"); empty when nothing is saved.
        /// </summary>
        public static Dictionary<string, string> LoadHotkeySetup()
        {
            var pairs = Load<List<string[]>>(nameof(Settings.hotkeySetup)) ?? new List<string[]>();
            return pairs.ToDictionary(pair => pair[0], pair => pair[1]);
        }

        public static void SaveHotkeySetup(Dictionary<string, string> hotkeys)
        {
            Save(nameof(Settings.hotkeySetup), hotkeys.Select(pair => new[] { pair.Key, pair.Value }).ToList());
        }

        /// <summary>
        /// One pair a relay: the hotkey flag in Item1 and the press-hold flag in Item2.
        /// </summary>
        public static List<Tuple<bool, bool>> LoadHotkeyBehaviorSetup()
        {
            var pairs = Load<List<bool[]>>(nameof(Settings.hotkeyBehaviorSetup))
                ?? Enumerable.Range(0, RelayCount).Select(i => new bool[2]).ToList();
            return pairs.Select(pair => Tuple.Create(pair[0], pair[1])).ToList();
        }

        public static void SaveHotkeyBehaviorSetup(List<bool> hotkeysSetup, List<bool> pressHoldSetup)
        {
            Save(nameof(Settings.hotkeyBehaviorSetup), hotkeysSetup.Zip(pressHoldSetup, (hotkey, pressHold) => new[] { hotkey, pressHold }).ToList());
        }

        /// <summary>
        /// One entry a relay: trigger point, trigger channel, less-than flag and mode.
        /// </summary>
        public static List<Tuple<float, string, bool, RelayMode>> LoadOutputTriggerSetup()
        {
            var setups = Load<TriggerSetup[]>(nameof(Settings.digitalSetup))
                ?? Enumerable.Range(0, RelayCount).Select(i => new TriggerSetup { TriggerChannel = "Not used" }).ToArray();
            return setups.Select(t => Tuple.Create(t.CompareTo, t.TriggerChannel, t.OperatationIsLessThan, t.Mode)).ToList();
        }

        public static void SaveDigitalSetup(TriggerSetup[] triggerSetups)
        {
            Save(nameof(Settings.digitalSetup), triggerSetups);
        }

        /// <summary>
        /// Null when nothing is saved, which keeps the fan control's own setups.
        /// </summary>
        public static List<RPMChannelSetup> LoadFanSetup()
        {
            return Load<List<RPMChannelSetup>>(nameof(Settings.fanSetup));
        }

        public static void SaveFanSetup(List<RPMChannelSetup> channelSetups)
        {
            Save(nameof(Settings.fanSetup), channelSetups);
        }

        public static List<string> LoadButtonSubnamesSetup()
        {
            return Load<List<string>>(nameof(Settings.buttonSubnames)) ?? Enumerable.Repeat(string.Empty, RelayCount).ToList();
        }

        public static void SaveButtonSubnames(List<string> buttonSubNames)
        {
            Save(nameof(Settings.buttonSubnames), buttonSubNames);
        }

        /// <summary>
        /// The THR or PWM2 configuration; a default one when nothing is saved.
        /// </summary>
        public static T LoadSetup<T>(SetupType setupType) where T : class, new()
        {
            return Load<T>(SetupName(setupType)) ?? new T();
        }

        public static void SaveSetup<T>(T config, SetupType setupType)
        {
            Save(SetupName(setupType), config);
        }

        public static void ChangeConfig<T>(T config, Action<T> change)
        {
            change(config);
        }

        private static string SetupName(SetupType setupType)
        {
            return setupType == SetupType.THR ? nameof(Settings.thrSetup) : nameof(Settings.pwm2Setup);
        }

        /// <summary>
        /// The setting's XML text read back, or null when nothing is saved.
        /// </summary>
        internal static T Load<T>(string settingName) where T : class
        {
            var text = (string)Settings.Default[settingName];
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            using (var reader = new StringReader(text))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        internal static void Save<T>(string settingName, T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                Settings.Default[settingName] = writer.ToString();
            }
            Settings.Default.Save();
        }
    }
}
