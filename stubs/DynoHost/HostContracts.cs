/*
 * Stand-in for the dyno host program's plug-in types (the host itself is not rebuilt): only the
 * types and members that the MelneTec plug-in uses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataConnection;

namespace PluginContracts
{
    public delegate void ConfigChangeEventHandler(object sender, ConnectionChangeEventArgs e);

    /// <summary>
    /// What the host asks of a data I/O plug-in that it composes with MEF.
    /// </summary>
    public interface IDataIOProvider
    {
        List<Keys> hotkeys { get; }
        void hotkeyPressed(Keys hotkey);
        string name { get; }
        string pluginDescription { get; }
        string version { get; }
        ToolStripMenuItem pluginMenuEntry { get; }
        List<OnePlugInDataConnection> pluginDataConnections { get; }
        event ConfigChangeEventHandler OnConfigurationChange;
        void DynoDataReceivedEventHandler(object sender, OnDataReceivedEventArgs e);
        void initDynoDataConnection();
    }

    public class ConnectionChangeEventArgs : EventArgs
    {
        public List<OnePlugInDataConnection> pluginDataConnections;
    }

    public class OnDataReceivedEventArgs : EventArgs
    {
    }
}

namespace DataConnection
{
    /// <summary>
    /// One signal a plug-in hands to the host.
    /// </summary>
    public class OnePlugInDataConnection
    {
        public string pluginName;
        public string name;
        public string unit;
        public int graphPane;
        public bool isY2Axis;
        public bool showGaugeInRunWindow;
        public bool applyNoiseFiltering;
        public float y;
    }

    /// <summary>
    /// The host's latest readings.
    /// </summary>
    public class PolledDataSet
    {
        public double engineRPM;
        public double RPM1;
        public double RPM2;
    }

    public static class DynoDataConnection
    {
        /// <summary>
        /// Null until the host has data.
        /// </summary>
        public static PolledDataSet polledDataSet;
    }
}

namespace YourDyno.Shared.Config
{
    public static class AppConfig
    {
        public static class Main
        {
            public static class Common
            {
                public static bool RawLogIsBeingImported;
                public static float RollerCirc;
                public static string HotkeySetupString;
                public static string HotkeySettingsString;
            }
        }
    }
}
