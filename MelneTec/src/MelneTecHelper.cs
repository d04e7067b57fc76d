/*
 * Implements a host data I/O plugin that connects two USB I/O boards to the dyno application, with
 * all work driven by Windows Forms timers on the UI thread. The constructor restores the saved
 * work hours, builds the config presenter and menu, opens the boards, zeroes the PWM outputs,
 * creates ten output signals and starts the timers. Every 50 ms the main tick does the following:
 * it converts the last raw analog readings into signals and reads fresh ones, switches up to eight
 * relay outputs on signal thresholds, sets the fan PWMs from roller speed and writes the throttle
 * PWMs. A separate timer runs the on/off auto-blip cycle. Roller RPM also drives a shared
 * stopwatch whose time is added to the work hours, checked against service thresholds and saved to
 * the registry when a run is banked and when the object is finalized.
 */
#region Using directives
using PluginContracts;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using DataConnection;
using YourDyno.Shared.Config;
using System.Runtime.InteropServices;
using System.Linq;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.Presenter;
using System.ComponentModel.Composition;
#endregion

namespace MelneTec
{
    [Export(typeof(IDataIOProvider))]
    public class MelneTecHelper : IDataIOProvider
    {
        #region Variables
        /// <summary>
        /// Top-level menu item handed to the host through pluginMenuEntry; the constructor adds the
        /// two sub-items to its drop-down.
        /// </summary>
        private ToolStripMenuItem _menuEntry = new ToolStripMenuItem();
        private ToolStripMenuItem _configSubMenuItem = new ToolStripMenuItem();
        private ToolStripMenuItem _toolSubMenuItem = new ToolStripMenuItem();

        /// <summary>
        /// Measures how long the roller RPM reading has stayed identical; only
        /// CheckIfRpmRollerIsFreezed starts and resets it.
        /// </summary>
        private Stopwatch rpmFreezeStopWatch = new();

        /// <summary>
        /// Ten output signals in the same order as Buffer: indices 0-4 come from card 0 and 5-9
        /// from card 1. The host receives this same list instance, so values written each tick
        /// reach it without another query.
        /// </summary>
        private List<OnePlugInDataConnection> _pluginOutputData = new();
        /// <summary>
        /// Signals keyed by name, looked up by TryGetTriggerSignal for the relay and PWM2 triggers;
        /// their names are also appended to the selectable trigger list.
        /// </summary>
        private Dictionary<string, OnePlugInDataConnection> _pluginInputData = new();

        private LicenseModel _license = new LicenseModel();

        /// <summary>
        /// All four timers tick on the UI thread, so their handlers never overlap. The constructor
        /// starts only MainPluginTimer, ConnectionChecker and, for trial licenses, LicenseChecker.
        /// </summary>
        private System.Windows.Forms.Timer MainPluginTimer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer ConnectionChecker = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer LicenseChecker = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer AutoBlipperTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Accumulated dyno running time: loaded from the registry at construction, grown by
        /// MeasureWorkTime and written back by it and by the finalizer.
        /// </summary>
        private TimeSpan DynoWorkTime;
        /// <summary>
        /// Count of service warnings already given, saved next to the work time. A value of 0
        /// selects the 475-hour warning; anything higher selects the 1975-hour one.
        /// </summary>
        private int Services = 0;
        /// <summary>
        /// Set once a service popup has appeared and never cleared, so at most one popup appears
        /// per plugin instance.
        /// </summary>
        private bool WasServicePopupShown;

        private float lastMeasuredRollerRPMValue;
        /// <summary>
        /// Raw analog counts from the latest read, five per card. AnalogTimerTick converts this
        /// array before refreshing it, so the published values trail the hardware by one 50 ms
        /// tick.
        /// </summary>
        private int[] Buffer = new int[10];

        /// <summary>
        /// Last status returned by OpenDevices. Every card-specific call checks it first, and
        /// ConnectionChecker_Tick replaces it after a reconnect.
        /// </summary>
        private ConnectionStatus _connectionStatus; 
        /// <summary>
        /// Presenter whose view holds all user settings and live displays; every tick reads from
        /// and writes to it.
        /// </summary>
        private ConfigGarleRoPresenter _configGarleRo;

        /// <summary>
        /// Blips completed in the current auto-blip run. RunAutoBlipper resets it to 0, and it is
        /// compared with RepetitionsAutoBlipper.
        /// </summary>
        private int RepetitionAutoBlipperCounter;
        /// <summary>
        /// True while the blip cycle is in its throttle-open phase. While it is set,
        /// MainPluginTimer_Tick skips THRTimerTick, so the regular throttle writes don't compete
        /// with the blipper.
        /// </summary>
        private bool AutoBlipperOn { get; set; }

        /// <summary>
        /// Names offered for trigger channel selection; makeTriggerSignalString rebuilds it.
        /// </summary>
        private List<string> _triggerSignals = new List<string>();


        [DllImport("vm167.dll", EntryPoint = "OpenDevices")]
        public static extern int OpenDevices();

        [DllImport("vm167.dll", EntryPoint = "CloseDevices")]
        public static extern void CloseDevices();

        [DllImport("vm167.dll", EntryPoint = "ReadAnalogChannel")]
        public static extern int ReadAnalogChannel(int CardAddress, int Channel);

        /// <summary>
        /// Fills the given array with one card's analog readings; every caller here passes a
        /// five-element array per card.
        /// </summary>
        [DllImport("vm167.dll", EntryPoint = "ReadAllAnalog")]
        public static extern void ReadAllAnalog(int CardAddress, int[] Buffer);

        /// <summary>
        /// Sets the output of the selected PWM channel
        /// </summary>
        /// <param name="CardAddress">Module board number 0 - 7</param>
        /// <param name="Channel">ADAQ model 0 -3 </param>
        /// <param name="Data">0=always off 1023=always on, 10 bit data</param>
        /// <param name="Freq">Output frequency, 0= 100Hz, 1= 200Hz, 2= 500Hz, 3= 1KHz</param>
        [DllImport("vm167.dll", EntryPoint = "SetPWM")]
        public static extern void SetPWM(int CardAddress, int Channel, int Data, int Freq);

        //outputs 2 PWM at Same Time
        [DllImport("vm167.dll", EntryPoint = "OutputAllPWM")]
        public static extern void OutputAllPWM(int CardAddress, int Data1, int Data2);

        /// <summary>
        /// Outputs data to the digital output channels
        /// </summary>
        /// <param name="CardAddress">Module board number 0 - 7</param>
        /// <param name="Data">8 bit data, corresponds to outputs 0-7</param>
        [DllImport("vm167.dll", EntryPoint = "OutputAllDigital")]
        public static extern void OutputAllDigital(int CardAddress, int Data);

        //clears a given digital output
        [DllImport("vm167.dll", EntryPoint = "ClearDigitalChannel")]
        public static extern void ClearDigitalChannel(int CardAddress, int Channel);

        //clears all Digital Outputs
        [DllImport("vm167.dll", EntryPoint = "ClearAllDigital")]
        public static extern void ClearAllDigital(int CardAddress);

        //Sets a given digital output
        [DllImport("vm167.dll", EntryPoint = "SetDigitalChannel")]
        public static extern void SetDigitalChannel(int CardAddress, int Channel);

        //Sets all Digital Outputs
        [DllImport("vm167.dll", EntryPoint = "SetAllDigital")]
        public static extern void SetAllDigital(int CardAddress);

        //Reads the state of a given digital input
        [DllImport("vm167.dll", EntryPoint = "ReadDigitalChannel")]
        public static extern bool ReadDigitalChannel(int CardAddress, int Channel);

        //Reads all digital channels
        [DllImport("vm167.dll", EntryPoint = "ReadAllDigital")]
        public static extern int ReadAllDigital(int CardAddress);

        //Sets the digital input or ouput for the current board
        [DllImport("vm167.dll", EntryPoint = "InOutMode")]
        public static extern void InOutMode(int CardAddress, int HighNibble, int LowNibble);

        //Reads the 32 bit counter value
        [DllImport("vm167.dll", EntryPoint = "ReadCounter")]
        public static extern uint ReadCounter(int CardAddress);

        //Resets the 32 bit counter
        [DllImport("vm167.dll", EntryPoint = "ResetCounter")]
        public static extern void ResetCounter(int CardAddress);
        //Funciones añadidas

        //Conexiones conectadas
        [DllImport("vm167.dll", EntryPoint = "Connected")]
        public static extern int Connected();

        //Version del firmware
        [DllImport("vm167.dll", EntryPoint = "VersionFirmware")]
        public static extern int VersionFirmware(int CardAddress);

        //Version de la dll
        [DllImport("vm167.dll", EntryPoint = "VersionDLL")]
        public static extern int VersionDLL();

        //Read back PWM values
        [DllImport("vm167.dll", EntryPoint = "ReadBackPWMOut")]
        public static extern void ReadBackPWMOut(int CardAddress, int[] Buffer);

        //Read back InOut Mode value
        [DllImport("vm167.dll", EntryPoint = "ReadBackInOutMode")]
        public static extern int ReadBackInOutMode(int CardAddress);
        #endregion

        #region Constructor
        /// <summary>
        /// Your plugin constructor
        /// </summary>
        public MelneTecHelper()
        {
            // Loads the saved hours first, so DynoWorkTime and Services are set before any timer
            // can reach MeasureWorkTime.
            ReadWorkTimeFromRegistry();

            //read last settings to user before plugin update
            if (MelneTec.Properties.Settings.Default.upgradeRequired)
            {
                // Upgrade copies the previous user settings; clearing the flag and saving keeps
                // this from running again on the next start.
                MelneTec.Properties.Settings.Default.Upgrade();
                MelneTec.Properties.Settings.Default.upgradeRequired = false;
                MelneTec.Properties.Settings.Default.Save();
            }

            var macAddresses = NetworkInterface.GetAllNetworkInterfaces().Where(nic => nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback).Select(nic => nic.GetPhysicalAddress().ToString()).FirstOrDefault();

            // The license is filled in before the presenter is built because ConfigGarleRo takes
            // it as an argument. Its Type also gates the throttle output and the hourly license
            // check further down.
            _license.Type = LicenseType.Full;
            _license.MacAddress = "aa-aa-aa-aa-aa-aa";
            _license.Id = Guid.NewGuid();

            //jos trial license ja expired päivä - demo
            if (_license.Type == LicenseType.Trial && _license.ExpirationDate < DateTime.Now)
            {
                // An expired trial becomes Demo, which makes MainPluginTimer_Tick skip
                // THRTimerTick.
                _license.Type = LicenseType.Demo;
            }
            
            //Update plugin hardware
            _configGarleRo = new(new ConfigGarleRo(_license));
            
            // Update My Plugin Main Menu Entry
            _menuEntry.Name = "menuEntry";
            _menuEntry.Text = "SOLNORO GarleRo";

            _configSubMenuItem.Name = "GarleRo configuration";
            _configSubMenuItem.Text = "GarleRo configuration";
            _configSubMenuItem.Click += new System.EventHandler(configMenuSubItem_Click);

            _toolSubMenuItem.Name = "GarleRo quick access tool";
            _toolSubMenuItem.Text = "GarleRo quick access tool";
            _toolSubMenuItem.Click += new System.EventHandler(toolMenuSubItem_Click);

            _menuEntry.DropDownItems.AddRange(new ToolStripItem[] { _configSubMenuItem, _toolSubMenuItem });

            // The integer from OpenDevices is cast straight to ConnectionStatus and decides which
            // card addresses are used from here on.
            _connectionStatus = (ConnectionStatus) OpenDevices();

            //Ask from config presenter if boards are connected
            _configGarleRo.view.SetConnectionStatus(_connectionStatus);

            //SET MODE FOR CHANNELS
            if ((_connectionStatus == ConnectionStatus.SecondCardConnected) || (_connectionStatus == ConnectionStatus.BothCardsConnected))
            {
                //Set card 2 (board number 1) as output (HighNibble 1 =output, Low nibble 0 =input )
                if (ReadBackInOutMode(1) != 0)
                {
                    // Rewrites the card's digital I/O mode only when the readback isn't already 0;
                    // DigitalTimerTick repeats this check every tick.
                    InOutMode(1, 0, 0);
                }
            }
            if ((_connectionStatus == ConnectionStatus.FirstCardConnected) || (_connectionStatus == ConnectionStatus.BothCardsConnected))
            {
                //Set card 1 (board number 0) as output (HighNibble 1 =output, Low nibble 0 =input )
                if (ReadBackInOutMode(0) != 0)
                {
                    InOutMode(0, 0, 0);
                }
            }

            //set pwms to zero for both cards
            try
            {
                // Zeroes both PWM channels of card 0 at start, with frequency 1 (200 Hz per the
                // SetPWM documentation). Any exception from the native calls is swallowed, so a
                // missing board doesn't stop construction.
                SetPWM(0, 1, 0, 1);
                SetPWM(0, 2, 0, 1);
            }
            catch
            {

            }
            try
            {
                // Card 1 is zeroed in its own try, so a failure on card 0 doesn't prevent it.
                SetPWM(1, 1, 0, 1);
                SetPWM(1, 2, 0, 1);
            }
            catch
            {
            }
            // Plugin feeds to SolnoRo application

            for (int i = 0; i <= 9; i++)
            {
                // Builds one output signal per analog channel, index i matching Buffer[i]. Names
                // and units come from the saved channel config and are refreshed after the config
                // dialog closes.
                OnePlugInDataConnection pluginData = new();
                pluginData.pluginName = name;
                pluginData.name = _configGarleRo.view.AnalogInputChannelConfig.names[i];
                pluginData.unit = _configGarleRo.view.AnalogInputChannelConfig.units[i];
                pluginData.graphPane = 3;
                pluginData.isY2Axis = true;
                pluginData.showGaugeInRunWindow = true;
                pluginData.applyNoiseFiltering = true;
                _pluginOutputData.Add(pluginData);
            }
            //Generates trigger sigal string for adaq model config channels
            makeTriggerSignalString();

            //Set interval and start timer for main plugin timer
            this.MainPluginTimer.Interval = 50;        // specify interval time as you want                       
            // 50 ms main loop that performs all regular board I/O.
            this.MainPluginTimer.Tick += new System.EventHandler(MainPluginTimer_Tick);
            MainPluginTimer.Enabled = true;

            // Checks once a second whether the view has asked for a reconnect.
            this.ConnectionChecker.Interval = 1000;       
            this.ConnectionChecker.Tick += new System.EventHandler(ConnectionChecker_Tick);
            ConnectionChecker.Enabled = true;

            // Only the handler is attached here; RunAutoBlipper sets the interval and enables the
            // timer.
            this.AutoBlipperTimer.Tick += new System.EventHandler(AutoBlipperTimer_Tick);

            // The hourly expiry check exists only for trial licenses; other types never start
            // LicenseChecker.
            if (_license.Type == LicenseType.Trial)
            {
                //Check license
                this.LicenseChecker.Interval = 1000 * 60 * 60;       
                this.LicenseChecker.Tick += new System.EventHandler(LicenseChecker_Tick);
                LicenseChecker.Enabled = true;
            }
        }
        #endregion

        #region Timer tick events
        private void MainPluginTimer_Tick(object sender, EventArgs e)
        {
            // While a raw log is being imported, the fan display is zeroed and no board I/O
            // happens for that tick.
            if (AppConfig.Main.Common.RawLogIsBeingImported)
            {
                _configGarleRo.view.SetFanSpeed(0.0f);
                return;
            }
            // Analog readings are refreshed before relay triggers are evaluated. Throttle output
            // is skipped in Demo mode and during the blip-open phase.
            AnalogTimerTick();
            DigitalTimerTick();
            FanSpeedTimerTick();
            if (_license.Type != LicenseType.Demo && !AutoBlipperOn)
            {
                THRTimerTick();
            }
        }
        #endregion
        #region Timers
        /// <summary>
        /// Reads 10 analog input channels from btb2 board and adds user set offset etc. values to reading, save output data and shows it on ui
        /// </summary>
        private void AnalogTimerTick()
        {
            //GET VALUES FROM BOARDS
            try
            {
                // Converts 10-bit counts to volts on a 5 V scale, then applies the per-channel
                // gain, zero and offset. For example, raw 512 with gain 2, zero 0 and offset 0.1
                // gives 512/1024*5*2+0.1 = 5.1. Any exception is swallowed, so channels from the
                // failing index on keep their previous value.
                for (int i = 0; i <= 9; i++)
                {
                    _pluginOutputData[i].y = (Buffer[i] / 1024.0f) * 5.0f * _configGarleRo.view.AnalogInputChannelConfig.gain[i] +
                                        _configGarleRo.view.AnalogInputChannelConfig.zero[i] +
                                        _configGarleRo.view.AnalogInputChannelConfig.offset[i];
                }
            }
            catch
            {
            }

            // Fresh zero arrays are made each tick, so a card that isn't connected contributes
            // five zeros and Buffer always ends with exactly ten entries.
            int[] TempBuffer1 = new int[5];
            int[] TempBuffer2 = new int[5];

            List<int> TempList = new List<int>();

            if (_connectionStatus == ConnectionStatus.BothCardsConnected)
            {
                //Read Analog Inputs Ch0 - Ch4 800Hz
                ReadAllAnalog(0, TempBuffer1);
                //Read Analog Inputs Ch5 - Ch9 800Hz
                ReadAllAnalog(1, TempBuffer2);
            }
            else if (_connectionStatus == ConnectionStatus.FirstCardConnected)
            {
                //Read Analog Inputs Ch0 - Ch4 800Hz
                ReadAllAnalog(0, TempBuffer1);
            }
            else if ( _connectionStatus == ConnectionStatus.SecondCardConnected)
            {
                //Read Analog Inputs Ch5 - Ch9 800Hz
                ReadAllAnalog(1, TempBuffer2);
            }

            TempList.AddRange(TempBuffer1);
            TempList.AddRange(TempBuffer2);          
            // Card 0 readings fill indices 0-4 and card 1 readings fill 5-9.
            Buffer = TempList.ToArray();

            // Raw count of the channel selected in the config view, for live display;
            // CurrentChannel must be within 0-9.
            _configGarleRo.view.AnalogInputChannelConfig.CurrentChannelValue = Buffer[_configGarleRo.view.AnalogInputChannelConfig.CurrentChannel];         
        }
        /// <summary>
        /// Set digital channels based on signal level comparison. Set fan speed PWM frequency and read pwm levels for trigger. Read rpm value and send signal do fan control to set the right value
        /// </summary>
        private void DigitalTimerTick()
        {
            // Relay and I/O-mode handling needs at least one card connected.
            if ((_connectionStatus != ConnectionStatus.NoCardConnected) && (_connectionStatus != ConnectionStatus.Null))
            {
                //REPEAT DIGITAL OUTPUT STATUS One board (card) allows only 8 digital outputs
                if ((_connectionStatus == ConnectionStatus.SecondCardConnected) || (_connectionStatus == ConnectionStatus.BothCardsConnected))
                {
                    //Set card 2 (board number 1) as output (HighNibble 1 =output, Low nibble 0 =input )
                    if (ReadBackInOutMode(1) != 0)
                    {
                        // Reasserting the mode every tick restores it after ConnectionChecker_Tick
                        // reopens the devices, since that handler doesn't set it.
                        InOutMode(1, 0, 0);
                    }
                }
                if ((_connectionStatus == ConnectionStatus.FirstCardConnected) || (_connectionStatus == ConnectionStatus.BothCardsConnected))
                {
                    //Set card 1 (board number 0) as output (HighNibble 1 =output, Low nibble 0 =input )
                    if (ReadBackInOutMode(0) != 0)
                    {
                        InOutMode(0, 0, 0);
                    }
                }

                TriggerSetup[] triggerSetups;
                // While the quick access tool panel is visible its trigger settings take
                // precedence; otherwise the saved config's are used. Either array needs at least
                // eight entries.
                if (_configGarleRo.view.ToolPanelPresenter?.IsViewVisible ?? false)
                {
                    triggerSetups = _configGarleRo.view.ToolPanelPresenter.TriggerSetups;
                }
                else
                {
                    triggerSetups = _configGarleRo.view.TriggerSetups;
                }

                for (int outputChannel = 1; outputChannel <= 8; outputChannel++)
                {
                    TriggerSetup triggerSetup = triggerSetups[outputChannel - 1];
                    float triggerSignal;

                    // An unknown trigger name is replaced with "Not used" on the setup itself.
                    // From this tick on, the relay is handled as untriggered and the bad name
                    // isn't looked up again.
                    if (!TryGetTriggerSignal(triggerSetup.TriggerChannel, out triggerSignal))
                    {
                        triggerSetup.TriggerChannel = "Not used";
                    }

                    //1-4, first card and 5-8 second card
                    if ((outputChannel <= 4) && IsFirstCardConnected())
                    {
                        // Outputs 1-4 are driven on card 0 and outputs 5-8 on card 1.
                        SetDigitalChannel(0, triggerSignal, triggerSetup, outputChannel);
                    }

                    if ((outputChannel > 4) && IsSecondCardConnected())
                    {
                        SetDigitalChannel(1, triggerSignal, triggerSetup, outputChannel);
                    }
                }
            }

            //If first card connected, set the fan pwm2 output
            if (IsFirstCardConnected())
            {
                //Set fan output pwm freq. and get back the pwm ch. 2 value
                //Puller signal is not send to pwm control window because currently it is not needed.
                SetPWM(0, 2, _configGarleRo.view.Pwm2ControlConfig.PwmCurrentValue, _configGarleRo.view.Pwm2ControlConfig.FrequencyType);

                float triggerSignal;

                // The PWM2 channel value is read the same way as the relay triggers. An unknown
                // name is reset to "Not used" and 0 is shown.
                if (!TryGetTriggerSignal(_configGarleRo.view.Pwm2ControlConfig.Channel, out triggerSignal))
                {
                    _configGarleRo.view.Pwm2ControlConfig.Channel = "Not used";
                }

                _configGarleRo.view.Pwm2ControlConfig.ChannelValue = triggerSignal;
            }

            //Read RPM
            float rollerRPM = GetRollerCurrentRPM(_configGarleRo.view.FanSpeedUserControl.RpmChannel);

            //HANDLE STOPWATCH AND WORK TIME
            MeasureWorkTime(rollerRPM);

            // Calculate fan speed from RPM with fan control and set on ui
            float fanSpeed = CalculateSpeedFromRPM(rollerRPM);
            _configGarleRo.view.SetFanSpeed(fanSpeed);

            //IF ROLLER IS FROZEN FOR WHILE SET SPEED TO ZERO
            CheckIfRpmRollerIsFreezed(rollerRPM);
        }
        /// <summary>
        /// Calculate fan ouput from fan speed and select sent board, sets pwm output level for fan
        /// </summary>
        private void FanSpeedTimerTick()
        {
            // The view computes the fan output level and frequency; only card 0 drives the fan, on
            // PWM channel 1.
            FanOutputModel settings = _configGarleRo.view.GetFanOutput();

            if (IsFirstCardConnected())
            {
                //PWM Ch 1
                SetPWM(0, 1, settings.FanOutput, settings.FrequencyType);
            }
        }
        /// <summary>
        /// Checks if second card is connected, takes settings values for clutch 3 and clutch 4 and sets pwm outputs for thr controller
        /// If autoblipper is on stars blipping procedure
        /// </summary>
        private void THRTimerTick()
        {
            //GET PWM SETTINGS FROM USER
            ThrControlConfig settings = _configGarleRo.view.ThrControlConfig;

            // Throttle outputs are on card 1 PWM channels 1 and 2. The float settings are
            // truncated to int, and SetPWM takes 0-1023.
            if (IsSecondCardConnected())
            {
                //PWM Ch 1
                SetPWM(1, 1, (int)settings.Pwm3CurrentValue, settings.FrequencyType);
                //PWM Ch 2
                SetPWM(1, 2, (int)settings.Pwm4CurrentValue, settings.FrequencyType);
            }

            // When the tool panel reports a started auto-blip, the blip timer is armed from here
            // once; a running blip timer is left to finish its repetitions.
            if ((_configGarleRo.view.ToolPanelPresenter?.AutoBlipperStarted ?? false) && !AutoBlipperTimer.Enabled)
            {
                RunAutoBlipper();
            }
        }
        #endregion
        #region Digital and PWM output setup
        private bool TryGetTriggerSignal(string triggerChannel, out float triggerSignal)
        {
            // Defaults to 0 so every path sets the out value. "Not used", and EngineRPM before any
            // polled data exists, both give 0 and still return true.
            triggerSignal = 0.0f;
            if (triggerChannel != "Not used")
            {
                if (triggerChannel == "EngineRPM")
                {
                    // Plugin Turn Signals to SolnoRo application
                    if (DynoDataConnection.polledDataSet != null)
                    {
                        triggerSignal = (float)DynoDataConnection.polledDataSet.engineRPM;
                    }
                }
                else
                {
                    try
                    {
                        // A name missing from the dictionary throws KeyNotFoundException, which
                        // becomes a false result.
                        triggerSignal = _pluginInputData[triggerChannel].y;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        private void SetDigitalChannel(int cardAddress, float triggerSignal, TriggerSetup triggerSetup, int outputChannel)
        {
            bool relayStatus = false;
            // WarningLight, Hotkey and PressHold copy the relay state held by the view onto the
            // hardware; the trigger comparison is not used for them.
            if (triggerSetup.Mode == RelayMode.WarningLight || triggerSetup.Mode == RelayMode.Hotkey || triggerSetup.Mode == RelayMode.PressHold)
            {
                // Each branch reads the hardware state first and writes only when it differs from
                // the wanted state, so a steady state costs no output calls. The two-argument call
                // is the native SetDigitalChannel, not this four-parameter overload.
                if (!ReadDigitalChannel(cardAddress, outputChannel) && _configGarleRo.view.GetRelayStatus(outputChannel))
                {
                    SetDigitalChannel(cardAddress, outputChannel);
                    return;
                }
                if (ReadDigitalChannel(cardAddress, outputChannel) && !_configGarleRo.view.GetRelayStatus(outputChannel))
                {
                    ClearDigitalChannel(cardAddress, outputChannel);
                    return;
                }
            }
            else
            {
                // The comparison is strict, so a signal equal to CompareTo never triggers. With
                // CompareTo 3000 in greater-than mode, 3000 gives false and 3001 gives true.
                if (triggerSetup.TriggerChannel == "Not used")
                {
                    relayStatus = false;
                }
                else if ((triggerSetup.OperatationIsLessThan && triggerSignal < triggerSetup.CompareTo) ||
                    (!triggerSetup.OperatationIsLessThan && triggerSignal > triggerSetup.CompareTo))
                {
                    relayStatus = true;
                }

                // In On mode the relay is energised while the condition holds, and the view's
                // relay indicator is updated with it.
                if (triggerSetup.Mode == RelayMode.On)
                {
                    if (!ReadDigitalChannel(cardAddress, outputChannel) & relayStatus)
                    {
                        SetDigitalChannel(cardAddress, outputChannel);
                        _configGarleRo.view.SetRelay(outputChannel);
                        return;
                    }

                    if (ReadDigitalChannel(cardAddress, outputChannel) && !relayStatus)
                    {
                        ClearDigitalChannel(cardAddress, outputChannel);
                        _configGarleRo.view.ClearRelay(outputChannel);
                        return;
                    }
                }
                else if (triggerSetup.Mode == RelayMode.Off)
                {
                    // Off mode is the inverse: the relay is released while the condition holds and
                    // energised while it doesn't.
                    if (ReadDigitalChannel(cardAddress, outputChannel) && relayStatus)
                    {
                        ClearDigitalChannel(cardAddress, outputChannel);
                        _configGarleRo.view.ClearRelay(outputChannel);
                        return;
                    }

                    if (!ReadDigitalChannel(cardAddress, outputChannel) && !relayStatus)
                    {
                        SetDigitalChannel(cardAddress, outputChannel);
                        _configGarleRo.view.SetRelay(outputChannel);
                    }
                }
            }
        }

        private void MeasureWorkTime(float rollerRPM)
        {
            // Time is banked only after the session has run over a minute and the roller reads
            // exactly 0. A shorter run keeps the stopwatch going past the stop; for example, a 30
            // s spin banks about 60 s once the minute passes at 0 RPM.
            if (StopwatchProxy.Instance.Stopwatch.IsRunning && StopwatchProxy.Instance.Stopwatch.ElapsedMilliseconds > 1000 * 60 && rollerRPM == 0)
            {
                StopwatchProxy.Instance.Stopwatch.Stop();
                // StopwatchProxy.Instance is shared; the elapsed time is added before Reset clears
                // it.
                this.DynoWorkTime = this.DynoWorkTime.Add(StopwatchProxy.Instance.Stopwatch.Elapsed);
                StopwatchProxy.Instance.Stopwatch.Reset();

                // The first warning comes at 475 h while Services is 0, and it increments Services
                // so later runs use the 1975 h threshold. For example, 28 500 stored minutes (475
                // h) trigger it at the first banked session.
                if (this.DynoWorkTime.TotalHours >= 475 && !WasServicePopupShown && Services == 0)
                {
                    WasServicePopupShown = true;
                    Services++;
                    MessageBox.Show($"The working time of the dynamometer is {(int)this.DynoWorkTime.TotalHours} hours. Contact Solnoro and schedule a service.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (this.DynoWorkTime.TotalHours >= 1975 && !WasServicePopupShown && Services > 0)
                {
                    WasServicePopupShown = true;
                    MessageBox.Show($"The working time of the dynamometer is {(int)this.DynoWorkTime.TotalHours} hours. Contact Solnoro and schedule a service.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                SaveWorkTimeToRegistry();
            }

            // Timing starts as soon as the roller reports any positive RPM.
            if (!StopwatchProxy.Instance.Stopwatch.IsRunning && rollerRPM > 0)
            {
                StopwatchProxy.Instance.Stopwatch.Start();
            }
        }
        private void CheckIfRpmRollerIsFreezed(float rollerRPM)
        {
            // Uses exact float equality. lastMeasuredRollerRPMValue changes only when the reading
            // changes, so the stopwatch measures how long one value has repeated.
            if (rollerRPM == lastMeasuredRollerRPMValue)
            {
                if (!rpmFreezeStopWatch.IsRunning)
                {
                    rpmFreezeStopWatch.Start();
                }
                else if (rpmFreezeStopWatch.ElapsedMilliseconds > 1000)
                {
                    _configGarleRo.view.SetFanSpeed(0);
                }
            }
            else
            {
                if (rpmFreezeStopWatch.IsRunning)
                {
                    rpmFreezeStopWatch.Stop();
                    rpmFreezeStopWatch.Reset();
                }
                lastMeasuredRollerRPMValue = rollerRPM;
            }
        }
        #endregion
        #region Autoblipper
        private void RunAutoBlipper()
        {
            // Each start restarts the repetition count and begins in the open phase with the
            // on-time interval, so the first blip tick follows after OnTimeAutoBlipper
            // milliseconds. The interval must be at least 1 or the Windows Forms timer throws.
            RepetitionAutoBlipperCounter = 0;
            AutoBlipperTimer.Interval = _configGarleRo.view.ThrControlConfig.OnTimeAutoBlipper;
            AutoBlipperOn = true;
            AutoBlipperTimer.Enabled = true;
            _configGarleRo.view.ToolPanelPresenter.AutoBlipperStatus = "Running";
        }
        #endregion
        /// <summary>
        /// Helper to check if first hardware moduler (board 0) is connected
        /// </summary>
        /// <returns>True  if first card is connected, otherwise false</returns>
        private bool IsFirstCardConnected()
        {
            return (_connectionStatus == ConnectionStatus.FirstCardConnected ||
                    _connectionStatus == ConnectionStatus.BothCardsConnected);
        }
        /// <summary>
        /// Helper to check if second hardware moduler (board 1) is connected
        /// </summary>
        /// <returns>True  if second  card is connected, otherwise false</returns>
        private bool IsSecondCardConnected()
        {
            return (_connectionStatus == ConnectionStatus.SecondCardConnected ||
                    _connectionStatus == ConnectionStatus.BothCardsConnected);
        }
        /// <summary>
        /// Helper function to calculate roller speed with rpm and user set settings.
        /// </summary>
        /// <param name="rollerRPM">Roller current RPM value</param>
        /// <returns>Roller speed as km/h</returns>
        private float CalculateSpeedFromRPM(float rollerRPM)
        {
            // Revolutions per minute times circumference gives distance per minute; ×60 gives
            // distance per hour and ÷1000 gives km/h when RollerCirc is in metres. For example,
            // 1000 rpm with RollerCirc 1.5 gives 1000·1.5·60/1000 = 90.
            return rollerRPM * AppConfig.Main.Common.RollerCirc * 60 / (1000);
        }
        /// <summary>
        /// Helper function to select rpm value from values sent by dyno
        /// </summary>
        /// <param name="rpmChannel">User selected rpm channel on ui</param>
        /// <returns>Current RPM value as float</returns>
        private float GetRollerCurrentRPM(string rpmChannel)
        {
            // Only the exact strings "RPM 1" and "RPM 2" select a channel; any other name, or no
            // polled data yet, yields 0.
            if (rpmChannel == "RPM 1")
            {
                if (DynoDataConnection.polledDataSet == null)
                {
                    return 0;
                }

                return (float)DynoDataConnection.polledDataSet.RPM1;
            }
            else if (rpmChannel == "RPM 2")
            {
                if (DynoDataConnection.polledDataSet == null)
                {
                    return 0;
                }

                return (float)DynoDataConnection.polledDataSet.RPM2;
            }

            return 0;
        }
        /// <summary>
        /// Destructor for plugin clear values to zero on hardware
        /// </summary>
        ~MelneTecHelper()
        {
            // The finalizer runs on the finalizer thread at a time the runtime chooses. It banks
            // the running stopwatch, saves hours and service count, releases both cards' digital
            // outputs, zeroes all four PWM outputs and closes the cards.
            if (StopwatchProxy.Instance.Stopwatch.IsRunning)
            {
                StopwatchProxy.Instance.Stopwatch.Stop();
                this.DynoWorkTime = this.DynoWorkTime.Add(StopwatchProxy.Instance.Stopwatch.Elapsed);
                StopwatchProxy.Instance.Stopwatch.Reset();

            }
            SaveWorkTimeToRegistry();
            ClearAllDigital(0);
            ClearAllDigital(1);

            try
            {
                SetPWM(0, 1, 0, 1);
                SetPWM(0, 2, 0, 1);
            }
            catch
            {
            }
            try
            {
                SetPWM(1, 1, 0, 1);
                SetPWM(1, 2, 0, 1);
            }
            catch
            {
            }
            CloseDevices();
        }

        #region IDataIOProvider implementation

        /// <summary>
        /// Implement the List of Hotkeys your plugin supports
        /// </summary>
        public List<Keys> hotkeys
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Implement the method you get called whenever a hotkey is pressed by the user
        /// </summary>
        /// <param name="hotkey">You Hotkey</param>
        public void hotkeyPressed(Keys hotkey)
        {
        }

        /// <summary>
        /// Implement the name of your plugin
        /// </summary>
        public string name
        {
            get
            {
                return "MelneTec";
            }
        }

        /// <summary>
        /// Implement a description of your plugin
        /// </summary>
        public string pluginDescription
        {
            get
            {
                return "This plugin provides support for the solnoRo GarleRo module.";
            }
        }

        /// <summary>
        /// The plugin version
        /// </summary>
        public string version
        {
            get
            {
                return "1.0";
            }
        }

        /// <summary>
        /// Return your plugins main menu entry
        /// </summary>
        public ToolStripMenuItem pluginMenuEntry
        {
            get
            {
                return _menuEntry;
            }
        }

        /// <summary>
        /// This function is called by the main application to retrieve the data provided by your plugin, All new data values needs to be part of this list
        /// </summary>
        public List<OnePlugInDataConnection> pluginDataConnections
        {
            get
            {
                // Returns the live list that the timer ticks update in place.
                return _pluginOutputData;
            }
        }

        #endregion

        #region IDataIOProvider Events

        /// <summary>
        /// Implement this event, when the configuration of the plugin changes (number of signals for instance)
        /// Then the application will reload the signals and get the updated configurations from the plugin
        /// </summary>
        public event ConfigChangeEventHandler OnConfigurationChange;

        private void configMenuSubItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the trigger list before showing the modal dialog, so the dialog offers the
            // current input signal names.
            makeTriggerSignalString();
            _configGarleRo.view.UpdateTriggerSignals(_triggerSignals);
            _configGarleRo.ShowDialog();

            // After the dialog closes, the edited channel names and units are copied onto the
            // existing signal objects, and OnConfigurationChange then lets the host reload them.
            for (int i = 0; i <= 9; i++)
            {
                _pluginOutputData[i].name = _configGarleRo.view.AnalogInputChannelConfig.names[i];
                _pluginOutputData[i].unit = _configGarleRo.view.AnalogInputChannelConfig.units[i];
            }

            // The event is raised only when the host has subscribed.
            if (OnConfigurationChange != null)
            {
                ConnectionChangeEventArgs cce = new ConnectionChangeEventArgs();
                cce.pluginDataConnections = this.pluginDataConnections;
                OnConfigurationChange(this, cce);
            }
        }

        private void toolMenuSubItem_Click(object sender, EventArgs e)
        {
            _configGarleRo.view.RunQuickAccessTool();
        }

        /// <summary>
        /// Implement this event handler to receive when an updated
        /// dataset is received from the dyno
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DynoDataReceivedEventHandler(object sender, OnDataReceivedEventArgs e)
        {
        }

        #endregion


        /// <summary>
        /// Method to generate list of signals that user can select for adaq model channels
        /// </summary>
        public void makeTriggerSignalString()
        {
            // "Not used" and the fixed names come first, then every named input signal; signals
            // with a null name are skipped.
            _triggerSignals.Clear();

            _triggerSignals.Add("Not used");
            _triggerSignals.Add("EngineRPM");
            _triggerSignals.Add("Aux1");
            _triggerSignals.Add("Aux2");
            _triggerSignals.Add("Aux3");
            _triggerSignals.Add("ThermoC");

            if (_pluginInputData != null)
            {
                // Append 
                foreach (OnePlugInDataConnection plugInData in _pluginInputData.Values)
                {
                    if (plugInData.name != null)
                    {
                        _triggerSignals.Add(plugInData.name);
                    }
                }
            }
        }

        /// <summary>
        /// Unused method for plugin helper only because iPluginDataIO interface requires it.
        /// </summary>
        public void initDynoDataConnection()
        {

        }


        /// <summary>
        /// Saves the dyno working time total minutes from startup to Registry
        /// </summary>
        public void SaveWorkTimeToRegistry()
        {
            // Opens the key under HKCU for writing. Total minutes are truncated to int, so 90.7
            // minutes are saved as 90.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\SolnoRo", true);

            if (key != null)
            {
                key.SetValue(@"DynoWorkTimeInMinutes", (int)this.DynoWorkTime.TotalMinutes);
                key.SetValue(@"Services", Services);
                key.Close();
            }
            else
            {
                // When the key doesn't exist, it is created with both values.
                key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\SolnoRo", true);
                key.SetValue(@"DynoWorkTimeInMinutes", (int)this.DynoWorkTime.TotalMinutes);
                key.SetValue(@"Services", Services);
                key.Close();
            }
        }

        /// <summary>
        /// Tries to read previous working time from Registry and convert it back to TimeSpan
        /// </summary>
        public void ReadWorkTimeFromRegistry()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\SolnoRo", true);

            if (key != null)
            {
                try
                {
                    // TimeSpan normalises the minutes, so 28 500 stored minutes become 475 hours.
                    // A missing value makes GetValue return null and ToString throw, so missing or
                    // unparsable data is reset to 0 both in the registry and in memory.
                    this.DynoWorkTime = new TimeSpan(0, int.Parse(key.GetValue(@"DynoWorkTimeInMinutes").ToString()), 0);
                }
                catch
                {
                    key.SetValue(@"DynoWorkTimeInMinutes", 0);
                    this.DynoWorkTime = new TimeSpan(0, 0, 0);
                }

                try
                {
                    this.Services = int.Parse(key.GetValue(@"Services").ToString());
                }
                catch
                {
                    key.SetValue(@"Services", 0);
                    Services = 0;
                }


                key.Close();
                return;
            }
            
            // With no key at all, it is created with zeros and the fields keep their zero
            // defaults.
            key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\SolnoRo", true);
            key.SetValue(@"DynoWorkTimeInMinutes", 0);
            key.SetValue(@"Services", 0);
            key.Close();
        }

        private void LicenseChecker_Tick(object sender, EventArgs e)
        {
            // An expired trial becomes Demo, which zeroes the throttle outputs on card 1 and PWM2
            // on card 0. The fan's PWM1 keeps being driven by FanSpeedTimerTick.
            if (_license.Type == LicenseType.Trial && _license.ExpirationDate < DateTime.Now)
            {
                _license.Type = LicenseType.Demo;
                SetPWM(1, 1, 0, 1);
                SetPWM(1, 2, 0, 1);
                SetPWM(0, 2, 0, 1);
            }
        }
        private void ConnectionChecker_Tick(object sender, EventArgs e)
        {
            // The view decides when a reconnect is needed. The devices are closed and reopened,
            // and the new status replaces _connectionStatus for all later ticks.
            if (_configGarleRo.view.IsReconnectNeeded())
            {
                CloseDevices();
                _connectionStatus = (ConnectionStatus)OpenDevices();
                _configGarleRo.view.SetConnectionStatus(_connectionStatus);
                _configGarleRo.view.SetDefaultCursor();
            }
        }

        private void AutoBlipperTimer_Tick(object sender, EventArgs e)
        {
            // The user stopped the blipper from the panel: the timer is disabled, the throttle
            // returns to 0 and the repetitions display is restored.
            if (!_configGarleRo.view.ToolPanelPresenter.AutoBlipperStarted && AutoBlipperTimer.Enabled)
            {
                //Stop blipping
                AutoBlipperTimer.Enabled = false;
                _configGarleRo.view.ToolPanelPresenter.AutoBlipperStarted = false;
                _configGarleRo.view.ToolPanelPresenter.AutoBlipperStatus = "Stopped";
                _configGarleRo.view.ToolPanelPresenter.SetThrTrackBarValue(0);
                AutoBlipperTimer.Stop();
                _configGarleRo.view.ToolPanelPresenter.AutoBlipperRepetitions = _configGarleRo.view.ThrControlConfig.RepetitionsAutoBlipper;
                return;
            }

            if (_configGarleRo.view.ToolPanelPresenter.AutoBlipperStarted)
            {
                // Each running tick first drives the throttle to the blip position and writes the
                // card 1 PWMs. The counter advances only on ticks entered in the open phase. With
                // RepetitionsAutoBlipper 3 the display counts 2, 1, 0, and the tick after the
                // third blip finishes the run.
                if (RepetitionAutoBlipperCounter < _configGarleRo.view.ThrControlConfig.RepetitionsAutoBlipper)
                {
                    ThrControlConfig settings = _configGarleRo.view.ThrControlConfig;

                    _configGarleRo.view.ToolPanelPresenter.SetThrTrackBarValue(_configGarleRo.view.ThrControlConfig.ThrPositionAutoBlipper);

                    if ((_connectionStatus == ConnectionStatus.SecondCardConnected) ||
                    (_connectionStatus == ConnectionStatus.BothCardsConnected))
                    {
                        //PWM Ch 1
                        SetPWM(1, 1, (int)settings.Pwm3CurrentValue, settings.FrequencyType);
                        //PWM Ch 2
                        SetPWM(1, 2, (int)settings.Pwm4CurrentValue, settings.FrequencyType);
                    }

                    if (AutoBlipperOn)
                    {
                        ++RepetitionAutoBlipperCounter;
                        _configGarleRo.view.ToolPanelPresenter.AutoBlipperRepetitions = _configGarleRo.view.ThrControlConfig.RepetitionsAutoBlipper - RepetitionAutoBlipperCounter;
                    }
                }
                else
                {
                    //Stop blipping
                    _configGarleRo.view.ToolPanelPresenter.AutoBlipperStarted = false;
                    // On normal completion the status reads "Finished" instead of "Stopped", and
                    // the throttle is returned to 0.
                    _configGarleRo.view.ToolPanelPresenter.AutoBlipperStatus = "Finished";
                    _configGarleRo.view.ToolPanelPresenter.AutoBlipperRepetitions = _configGarleRo.view.ThrControlConfig.RepetitionsAutoBlipper;
                    _configGarleRo.view.ToolPanelPresenter.SetThrTrackBarValue(0);
                    AutoBlipperTimer.Stop();
                    return;
                }

                // Toggles the phase. Entered open, it closes the throttle to 0, writes the outputs
                // and switches to the off-time interval. Entered closed, it marks the open phase
                // and switches to the on-time interval, leaving the throttle at the blip position
                // set above.
                if (AutoBlipperOn)
                {
                    AutoBlipperOn = false;

                    ThrControlConfig settings = _configGarleRo.view.ThrControlConfig;
                    _configGarleRo.view.ToolPanelPresenter.SetThrTrackBarValue(0);

                    if ((_connectionStatus == ConnectionStatus.SecondCardConnected) ||
                    (_connectionStatus == ConnectionStatus.BothCardsConnected))
                    {
                        //PWM Ch 1
                        SetPWM(1, 1, (int)settings.Pwm3CurrentValue, settings.FrequencyType);
                        //PWM Ch 2
                        SetPWM(1, 2, (int)settings.Pwm4CurrentValue, settings.FrequencyType);
                    }
                    if (_configGarleRo.view.ThrControlConfig.OffTimeAutoBlipper != _configGarleRo.view.ThrControlConfig.OnTimeAutoBlipper)
                    {
                        // Stop and Start around the interval change restart the countdown; when
                        // both times are equal the timer keeps its current interval.
                        AutoBlipperTimer.Stop();
                        AutoBlipperTimer.Interval = _configGarleRo.view.ThrControlConfig.OffTimeAutoBlipper;
                        AutoBlipperTimer.Start();
                    }
                }
                else
                {
                    AutoBlipperOn = true;

                    if (_configGarleRo.view.ThrControlConfig.OffTimeAutoBlipper != _configGarleRo.view.ThrControlConfig.OnTimeAutoBlipper)
                    {
                        AutoBlipperTimer.Stop();
                        AutoBlipperTimer.Interval = _configGarleRo.view.ThrControlConfig.OnTimeAutoBlipper;
                        AutoBlipperTimer.Start();
                    }
                }
            }
        }

    }
}
