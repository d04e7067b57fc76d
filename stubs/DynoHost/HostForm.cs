/*
 * Window of the stand-in for the dyno host program. It composes the IDataIOProvider plug-ins found
 * in its own folder with MEF, puts their menu entries into its menu, lists their signals and feeds
 * them engine and roller RPM typed into three number boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataConnection;
using PluginContracts;

namespace DynoHost
{
    public class HostForm : Form
    {
        /// <summary>
        /// Loaded plug-ins with the signal list last read from each.
        /// </summary>
        private readonly Dictionary<IDataIOProvider, List<OnePlugInDataConnection>> _connections = new();

        /// <summary>
        /// Kept alive so the composed plug-ins stay alive with the window.
        /// </summary>
        private readonly List<CompositionContainer> _containers = new();

        private readonly MenuStrip _menu = new MenuStrip();
        private readonly ListView _list = new ListView();
        private readonly NumericUpDown _engineRpm = NewRpmBox();
        private readonly NumericUpDown _rpm1 = NewRpmBox();
        private readonly NumericUpDown _rpm2 = NewRpmBox();
        private readonly Timer _refreshTimer = new Timer { Interval = 250 };

        public HostForm()
        {
            Text = "DynoHost";
            ClientSize = new Size(700, 450);

            _list.Dock = DockStyle.Fill;
            _list.View = View.Details;
            _list.FullRowSelect = true;
            _list.Columns.Add("Name", 300);
            _list.Columns.Add("Unit", 120);
            _list.Columns.Add("Y", 150, HorizontalAlignment.Right);

            var inputs = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(4) };
            AddRpmBox(inputs, "Engine RPM", _engineRpm);
            AddRpmBox(inputs, "RPM 1", _rpm1);
            AddRpmBox(inputs, "RPM 2", _rpm2);

            // The last control added is docked first: menu on top, then the inputs, then the list.
            Controls.Add(_list);
            Controls.Add(inputs);
            Controls.Add(_menu);
            MainMenuStrip = _menu;

            LoadPlugins();

            _refreshTimer.Tick += (sender, e) => RefreshList();
            _refreshTimer.Start();
            RefreshList();
        }

        private static NumericUpDown NewRpmBox()
        {
            return new NumericUpDown { Minimum = 0, Maximum = 100000, DecimalPlaces = 2, Width = 100 };
        }

        private void AddRpmBox(Control panel, string label, NumericUpDown box)
        {
            panel.Controls.Add(new Label { Text = label, AutoSize = true, Margin = new Padding(8, 6, 2, 0) });
            panel.Controls.Add(box);
            box.ValueChanged += (sender, e) => SendRpm();
        }

        /// <summary>
        /// Composes each .NET assembly in the exe's folder on its own, so one that fails to load or
        /// compose is reported on stderr and the others still load.
        /// </summary>
        private void LoadPlugins()
        {
            string folder = Path.GetDirectoryName(typeof(HostForm).Assembly.Location);
            foreach (string file in new DirectoryCatalog(folder).LoadedFiles)
            {
                try
                {
                    var container = new CompositionContainer(new AssemblyCatalog(file));
                    List<IDataIOProvider> plugins = container.GetExportedValues<IDataIOProvider>().ToList();
                    _containers.Add(container);
                    foreach (IDataIOProvider plugin in plugins)
                    {
                        AddPlugin(plugin);
                    }
                }
                catch (Exception ex)
                {
                    string detail = ex is ReflectionTypeLoadException typeLoad
                        ? string.Join("; ", typeLoad.LoaderExceptions.Select(loader => loader?.Message))
                        : ex.ToString();
                    Console.Error.WriteLine("DynoHost: could not load plug-ins from " + file + ": " + detail);
                }
            }
        }

        private void AddPlugin(IDataIOProvider plugin)
        {
            plugin.initDynoDataConnection();
            if (plugin.pluginMenuEntry != null)
            {
                _menu.Items.Add(plugin.pluginMenuEntry);
            }
            plugin.OnConfigurationChange += (sender, e) => _connections[plugin] = plugin.pluginDataConnections;
            _connections[plugin] = plugin.pluginDataConnections;
        }

        /// <summary>
        /// Shows every plug-in's signals, reusing the rows when their number has not changed.
        /// </summary>
        private void RefreshList()
        {
            List<OnePlugInDataConnection> signals = _connections.Values
                .Where(list => list != null)
                .SelectMany(list => list)
                .Where(signal => signal != null)
                .ToList();

            _list.BeginUpdate();
            while (_list.Items.Count > signals.Count)
            {
                _list.Items.RemoveAt(_list.Items.Count - 1);
            }
            while (_list.Items.Count < signals.Count)
            {
                _list.Items.Add(new ListViewItem(new[] { "", "", "" }));
            }
            for (int i = 0; i < signals.Count; i++)
            {
                ListViewItem item = _list.Items[i];
                SetText(item.SubItems[0], signals[i].name);
                SetText(item.SubItems[1], signals[i].unit);
                SetText(item.SubItems[2], signals[i].y.ToString("0.###"));
            }
            _list.EndUpdate();
        }

        private static void SetText(ListViewItem.ListViewSubItem subItem, string text)
        {
            if (subItem.Text != text)
            {
                subItem.Text = text;
            }
        }

        /// <summary>
        /// Puts the three boxes' values into the host's polled data set and tells every plug-in.
        /// </summary>
        private void SendRpm()
        {
            if (DynoDataConnection.polledDataSet == null)
            {
                DynoDataConnection.polledDataSet = new PolledDataSet();
            }
            DynoDataConnection.polledDataSet.engineRPM = (double)_engineRpm.Value;
            DynoDataConnection.polledDataSet.RPM1 = (double)_rpm1.Value;
            DynoDataConnection.polledDataSet.RPM2 = (double)_rpm2.Value;

            foreach (IDataIOProvider plugin in _connections.Keys)
            {
                plugin.DynoDataReceivedEventHandler(this, new OnDataReceivedEventArgs());
            }
        }
    }
}
