/*
 * What the MelneTec plug-in does, run through it as the host composes it, with the VM167 stand-in.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataConnection;
using MelneTec;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.UserControls;
using MelneTec.Utils;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the MelneTec plug-in through PluginSession, which hands out the plug-in, its
    /// configuration dialog and the tool panel, finds controls by name and waits in PumpUntil for a
    /// condition to hold. Most tests change controls inside WithDialogOpen, then put values into
    /// DynoDataConnection.polledDataSet and wait for the card outputs, which they read with
    /// MelneTecHelper.ReadDigitalChannel, with LastPwm per card and channel, or from log lines such
    /// as "card=1 channel=1 value=153". Which cards are present comes from the cards argument and,
    /// in one test, from the VM167_CARDS environment variable. A second session made with
    /// keepSettings: true checks that what the first one saved comes back.
    /// </summary>
    public class MelneTecTests
    {
        [Fact]
        public void LoadGivesMenuAndTenNamedSignals()
        {
            using (var session = new PluginSession())
            {
                var menu = session.Plugin.pluginMenuEntry;
                // The menu entry carries two items, one for the configuration dialog and one for
                // the quick access tool panel.
                Assert.Equal("SOLNORO GarleRo", menu.Text);
                Assert.Equal(new[] { "GarleRo configuration", "GarleRo quick access tool" },
                    menu.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text).ToArray());
                var signals = session.Plugin.pluginDataConnections;
                // With nothing configured, the ten analog channels appear as "Analog 1" to "Analog
                // 10", each in volts.
                Assert.Equal(Enumerable.Range(1, 10).Select(i => $"Analog {i}").ToArray(), signals.Select(s => s.name).ToArray());
                Assert.All(signals, signal => Assert.Equal("V", signal.unit));
            }
        }

        [Fact]
        public void AnalogCountsBecomeSignalsByGainZeroAndOffset()
        {
            // The analog argument gives one count per channel: 512 on channel 1 and 1023 on
            // channel 10.
            using (var session = new PluginSession(analog: "512,0,0,0,0,0,0,0,0,1023"))
            {
                var analog = session.Dialog.AnalogInputChannelConfig;
                analog.gain[0] = 2;
                analog.offset[0] = 0.1f;
                var signals = session.Plugin.pluginDataConnections;

                // The expected values fit counts / 1024 × 5 × gain + offset. Channel 1 gives 512 /
                // 1024 × 5 × 2 + 0.1 = 5.1. Channel 10, left at its defaults, gives 1023 / 1024 ×
                // 5.
                Assert.True(session.PumpUntil(() => signals[0].y > 5));
                Assert.Equal(5.1f, signals[0].y, 3);
                Assert.Equal(1023 / 1024f * 5, signals[9].y, 3);
                // CurrentChannelValue holds the raw count of the first channel, not the scaled
                // volts.
                Assert.Equal(512, analog.CurrentChannelValue);
            }
        }

        [Fact]
        public void MissingCardGivesItsChannelsZero()
        {
            // With cards "1", channel 6 reads 0 although its count is 512; channel 1 on the
            // present card reads its count normally.
            using (var session = new PluginSession(cards: "1", analog: "512,0,0,0,0,512,0,0,0,0"))
            {
                var signals = session.Plugin.pluginDataConnections;
                Assert.True(session.PumpUntil(() => signals[0].y > 0));
                Assert.Equal(0, signals[5].y);
            }
        }

        [Fact]
        public void AnalogSetupEditedInDialogReachesHostAndNextStart()
        {
            using (var session = new PluginSession(analog: "0,0,512,0,0,0,0,0,0,0"))
            {
                // The counter is static, so it is reset here before the handler is attached.
                ConnectionChangeCount = 0;
                session.Plugin.OnConfigurationChange += (sender, e) => ConnectionChangeCount++;
                session.WithDialogOpen(() =>
                {
                    session.Find<ComboBox>("selectAnalogChannelComboBox").SelectedIndex = 2;
                    session.Find<TextBox>("nameTextBox").Text = "Oil";
                    session.Find<TextBox>("unitTextBox").Text = "bar";
                    session.Find<NumericUpDown>("gainUpDown").Value = 3;
                    session.Find<ComboBox>("selectAnalogChannelComboBox").SelectedIndex = 0;
                });
                var signals = session.Plugin.pluginDataConnections;
                // All of the dialog edits together raise OnConfigurationChange exactly once.
                Assert.Equal(1, ConnectionChangeCount);
                Assert.Equal(("Oil", "bar"), (signals[2].name, signals[2].unit));
                Assert.True(session.PumpUntil(() => signals[2].y > 7));
                // With gain 3, 512 counts on channel 3 give 512 / 1024 × 5 × 3 = 7.5.
                Assert.Equal(7.5f, signals[2].y, 3);
            }
            using (var next = new PluginSession(keepSettings: true))
            {
                // The name and the gain typed into the dialog come back in a new session.
                Assert.Equal("Oil", next.Plugin.pluginDataConnections[2].name);
                Assert.Equal(3f, next.Dialog.AnalogInputChannelConfig.gain[2]);
            }
        }

        private static int ConnectionChangeCount;

        [Fact]
        public void CardStatusShowsOnLabelsThrTabAndToolPanel()
        {
            // Each row pairs a cards value with both status labels and with whether card ID 1
            // counts as present. 1 connects ID 0 only, 2 connects ID 1 only, 3 connects both, and
            // −1 shows a connection error on both. The THR page and the tool panel's ID 1 group
            // follow card ID 1 alone.
            var expected = new[]
            {
                ("0", "Status ID 0: Disconnected", "Status ID 1: Disconnected", false),
                ("1", "Status ID 0: Connected", "Status ID 1: Disconnected", false),
                ("2", "Status ID 0: Disconnected", "Status ID 1: Connected", true),
                ("3", "Status ID 0: Connected", "Status ID 1: Connected", true),
                ("-1", "Status ID 0: Connection error", "Status ID 1: Connection error", false),
            };
            foreach (var (cards, first, second, secondCard) in expected)
            {
                using (var session = new PluginSession(cards: cards))
                {
                    Assert.StartsWith(first, session.Find<Label>("connectionStatusLabel1").Text);
                    Assert.StartsWith(second, session.Find<Label>("connectionStatusLabel2").Text);
                    Assert.Equal(secondCard, session.Find<TabPage>("thrControlPage").Enabled);
                    var panel = session.OpenToolPanel();
                    Assert.Equal(secondCard, session.Find<GroupBox>("ID_1_groupBox", panel).Visible);
                }
            }
        }

        [Fact]
        public void ReconnectReopensCardsAndRestoresCursor()
        {
            using (var session = new PluginSession(cards: "1"))
            {
                session.WithDialogOpen(() =>
                {
                    session.Find<Button>("button1").PerformClick();
                    // Right after the click the dialog shows the wait cursor.
                    Assert.Equal(Cursors.WaitCursor, session.Dialog.Cursor);
                    // The card set changes only after the click has returned, yet ID 1 must end up
                    // connected, so the cards are reopened after the click. That happens within
                    // 1.5 s, and the default cursor comes back.
                    Environment.SetEnvironmentVariable("VM167_CARDS", "3");

                    Assert.True(session.PumpUntil(() => session.Dialog.Cursor == Cursors.Default, 1500));
                    Assert.StartsWith("Status ID 1: Connected", session.Find<Label>("connectionStatusLabel2").Text);
                    Assert.True(session.Find<TabPage>("thrControlPage").Enabled);
                });
            }
        }

        [Fact]
        public void ThresholdRelaysSwitchCardOutputsAndLeds()
        {
            using (var session = new PluginSession())
            {
                session.WithDialogOpen(() =>
                {
                    // Relay 1 switches on above 3000 EngineRPM; relay 5 uses "<" 1000 with the Off
                    // radio button chosen.
                    SetTrigger(session, 0, "EngineRPM", ">", 3000);
                    session.Find<RadioButton>("onRadioButton1").Checked = true;
                    SetTrigger(session, 4, "EngineRPM", "<", 1000);
                    session.Find<RadioButton>("offRadioButton5").Checked = true;
                });
                Assert.Equal(RelayMode.On, session.Dialog.TriggerSetups[0].Mode);
                var led = session.Find<ColouredCheckBox>("diod1");

                // 3001 > 3000 sets relay 1 and its LED. Relay 5, with 3001 not below 1000 and its
                // Off setting, reads on at card 1, channel 5.
                DynoDataConnection.polledDataSet.engineRPM = 3001;
                Assert.True(session.PumpUntil(() => MelneTecHelper.ReadDigitalChannel(0, 1)));
                Assert.True(led.Checked);
                Assert.True(MelneTecHelper.ReadDigitalChannel(1, 5));

                // The comparison is strict: exactly 3000 no longer passes "> 3000", so relay 1
                // drops.
                DynoDataConnection.polledDataSet.engineRPM = 3000;
                Assert.True(session.PumpUntil(() => !MelneTecHelper.ReadDigitalChannel(0, 1)));
                Assert.False(led.Checked);

                // At 999 the "< 1000" condition holds, and with the Off setting relay 5's output
                // goes low.
                DynoDataConnection.polledDataSet.engineRPM = 999;
                Assert.True(session.PumpUntil(() => !MelneTecHelper.ReadDigitalChannel(1, 5)));

                // Tearing the plug-in down releases card 1's relays as well.
                DynoDataConnection.polledDataSet.engineRPM = 3000;
                Assert.True(session.PumpUntil(() => MelneTecHelper.ReadDigitalChannel(1, 5)));
                session.Dispose();
                // The finaliser is run directly on the plug-in, which must therefore be a
                // MelneTecHelper. SuppressFinalize afterwards keeps the garbage collector from
                // running it a second time.
                typeof(MelneTecHelper).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(session.Plugin, null);
                GC.SuppressFinalize(session.Plugin);
                Assert.False(MelneTecHelper.ReadDigitalChannel(1, 5));
            }
        }

        /// <summary>
        /// Sets one relay's trigger row, whose controls end in the zero-based relay index.
        /// </summary>
        private static void SetTrigger(PluginSession session, int relay, string signal, string comparison, int point)
        {
            session.Find<ComboBox>($"selectTriggerSignalComboBox{relay}").SelectedItem = signal;
            session.Find<ComboBox>($"compareComboBox{relay}").SelectedItem = comparison;
            session.Find<NumericUpDown>($"triggerPointNumericUpDown{relay}").Value = point;
        }

        [Fact]
        public void HotkeyCapturedForSecondRelayClearsTheFirst()
        {
            using (var session = new PluginSession())
            {
                session.WithDialogOpen(() =>
                {
                    // Ctrl+F5 is captured for the first relay, then the same keys for the second.
                    CaptureHotkey(session, "hotkeyButton1", Keys.Control | Keys.F5);
                    CaptureHotkey(session, "hotkeyButton2", Keys.Control | Keys.F5);
                });
                // The second capture takes over the keys, and the first relay is left with an
                // empty hotkey and the "<NONE>" caption.
                Assert.Equal("Ctrl+F5", session.Dialog.Hotkeys["hotkeyButton2"]);
                Assert.Equal("", session.Dialog.Hotkeys["hotkeyButton1"]);
                Assert.Equal("<NONE>", session.Find<Button>("hotkeyButton1").Text);
            }
        }

        /// <summary>
        /// Clicks the hotkey button and presses the keys in the dialog that opens.
        /// </summary>
        private static void CaptureHotkey(PluginSession session, string button, Keys keys)
        {
            // The keys are pressed from a timer tick rather than after the click, so they reach
            // the setter form while it is shown. Polling every 50 ms finds it once it is visible.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var setter = Application.OpenForms.OfType<HotkeySetterForm>().FirstOrDefault(form => form.Visible);
                if (setter != null)
                {
                    timer.Stop();
                    PluginSession.PressKey(setter, keys);
                }
            };
            timer.Start();
            // PerformClick does nothing on a button that can't be selected, so the relay page is
            // brought to the front first.
            session.Find<TabControl>("tabControl1").SelectedTab = session.Find<TabPage>("relayControlPage");
            session.Find<Button>(button).PerformClick();
        }

        [Fact]
        public void HotkeyTogglesRelayAndPressHoldLastsUntilKeyUp()
        {
            using (var session = new PluginSession())
            {
                session.Dialog.Hotkeys["hotkeyButton1"] = "F5";
                session.Dialog.Hotkeys["hotkeyButton2"] = "F6";
                session.WithDialogOpen(() =>
                {
                    // Relay 1 uses hotkey mode and relay 2 press-hold mode.
                    session.Find<CheckBox>("hotkeyCheckBox1").Checked = true;
                    session.Find<CheckBox>("pressHoldCheckBox2").Checked = true;
                });

                PluginSession.PressKey(session.Dialog, Keys.F5);
                Assert.True(session.PumpUntil(() => MelneTecHelper.ReadDigitalChannel(0, 1)));
                Assert.True(session.Find<ColouredCheckBox>("diod1").Checked);
                // In hotkey mode each press of F5 toggles relay 1: the first turns it on, the
                // second off.
                PluginSession.PressKey(session.Dialog, Keys.F5);
                Assert.True(session.PumpUntil(() => !MelneTecHelper.ReadDigitalChannel(0, 1)));

                PluginSession.PressKey(session.Dialog, Keys.F6);
                Assert.True(session.PumpUntil(() => MelneTecHelper.ReadDigitalChannel(0, 2)));
                // In press-hold mode F6 turns relay 2 on and only the key-up turns it off again.
                PluginSession.Raise(session.Dialog, "OnKeyUp", new KeyEventArgs(Keys.F6));
                Assert.True(session.PumpUntil(() => !MelneTecHelper.ReadDigitalChannel(0, 2)));
            }
        }

        [Fact]
        public void FanFollowsRollerInAutoModeAndStopsWhenRollerFreezes()
        {
            using (var session = new PluginSession())
            {
                session.WithDialogOpen(() =>
                {
                    session.Find<NumericUpDown>("rollerRevolutionUpDown").Value = 1.5m;
                    session.Find<CheckBox>("autoCheckBox").Checked = true;
                });
                // 500 rpm × 1.5 m × 60 / 1000 = 45 km/h, (45 − 10) / (65 − 10) = 64 %, 0.64 × 255 = 163.
                DynoDataConnection.polledDataSet.RPM1 = 500;
                Assert.True(session.PumpUntil(() => session.LastPwm(0, 1)?[0] == 163));
                // RPM1 stays at 500, so the roller reading stops changing and the fan output is
                // expected to fall to 0.
                Assert.True(session.PumpUntil(() => session.LastPwm(0, 1)?[0] == 0));

                // A new channel picked in auto mode gets one setup; its minimum of 70, above the
                // other channel's maximum, loads again when it is picked again.
                session.WithDialogOpen(() =>
                {
                    var input = session.Find<ComboBox>("fanSpeedInputComboBox");
                    input.SelectedItem = "RPM 2";
                    session.Find<NumericUpDown>("maxFanSpeedUpDown").Value = 200;
                    session.Find<NumericUpDown>("minFanSpeedUpDown").Value = 70;
                    input.SelectedItem = "RPM 1";
                    input.SelectedItem = "RPM 2";
                    // RPM 2's own minimum of 70 is shown again after switching to RPM 1 and back.
                    Assert.Equal(70, session.Find<NumericUpDown>("minFanSpeedUpDown").Value);
                    input.SelectedItem = "RPM 1";
                });
                // Picking RPM 2 several times leaves exactly one setup for it.
                Assert.Single(session.Dialog.FanSpeedUserControl.RPMChannelSetups, setup => setup.ChannelName == "RPM 2");

                // The panel's first opening keeps auto mode: 600 rpm gives 54 km/h, 80 %, 204.
                Assert.True(session.Find<CheckBox>("autoCheckBox", session.OpenToolPanel()).Checked);
                // 600 rpm × 1.5 × 60 / 1000 = 54 km/h; (54 − 10) / (65 − 10) = 80 %; 0.8 × 255 =
                // 204.
                DynoDataConnection.polledDataSet.RPM1 = 600;
                Assert.True(session.PumpUntil(() => session.LastPwm(0, 1)?[0] == 204));
            }
        }

        [Fact]
        public void FanMaxOutAndManualLevelsUseTheFrequencyScale()
        {
            using (var session = new PluginSession())
            {
                session.WithDialogOpen(() =>
                {
                    session.Find<NumericUpDown>("rollerRevolutionUpDown").Value = 1.5m;
                    session.Find<CheckBox>("maxOutCheckBox").Checked = true;
                });
                DynoDataConnection.polledDataSet.RPM1 = 500;
                // In max-out mode the fan output is the full 255, whatever the roller speed.
                Assert.True(session.PumpUntil(() => session.LastPwm(0, 1)?[0] == 255));

                session.WithDialogOpen(() =>
                {
                    session.Find<CheckBox>("maxOutCheckBox").Checked = false;
                    session.Find<RadioButton>("frequencyRadioButton2").Checked = true;
                    session.Find<TrackBar>("actualFanSpeedTrackBar").Value = 50;
                });
                // RPM1 is changed to a new value so that another poll writes the fan output with
                // the settings changed above.
                DynoDataConnection.polledDataSet.RPM1 = 501;
                Assert.True(session.PumpUntil(() => session.LastPwm(0, 1)?[0] == 109));
                // The second element of the last PWM write is the frequency, matching the second
                // frequency button chosen above.
                Assert.Equal(2, session.LastPwm(0, 1)[1]);
            }
            // The new channel was stored with the max speed its page showed; a new setup list for
            // the selected channel is loaded into the page.
            using (var next = new PluginSession(keepSettings: true))
            {
                next.WithDialogOpen(() => Assert.Equal(65, next.Find<NumericUpDown>("maxFanSpeedUpDown").Value));
                // UpdateFanConfig replaces the setup list, and the page takes RPM 1's maximum of
                // 80 from it.
                next.Dialog.FanSpeedUserControl.UpdateFanConfig(new[] { new RPMChannelSetup { ChannelName = "RPM 1", FrequencyType = 1, RollerRevolution = 1.5f, FanMinSpeed = 20, FanMaxSpeed = 80 } });
                Assert.Equal(80, next.Dialog.FanSpeedUserControl.MaxFanSpeed);
            }
        }

        [Fact]
        public void Pwm2ManualPercentageReachesCardAndBadTextIsRestored()
        {
            using (var session = new PluginSession())
            {
                session.WithDialogOpen(() =>
                {
                    // The bar is moved first, then typed values take over.
                    session.Find<TrackBar>("pwm2TrackBar").Value = 40;
                    var text = session.Find<TextBox>("pwm2CurrentValueTextBox");
                    text.Text = "60";
                    PluginSession.Raise(text, "OnLeave", EventArgs.Empty);
                    text.Text = "150";
                    PluginSession.Raise(text, "OnLeave", EventArgs.Empty);
                    // 150 is rejected when focus leaves, and the box shows the last accepted 60
                    // again.
                    Assert.Equal("60", text.Text);
                    // Ticking Auto snaps the bar back to the last typed power.
                    session.Find<TrackBar>("pwm2TrackBar").Value = 20;
                    session.Find<CheckBox>("pwm2AutoCheckBox").Checked = true;
                    Assert.Equal(60, session.Find<TrackBar>("pwm2TrackBar").Value);
                });
                // 60 % of 0..255 is 153.
                Assert.True(session.PumpUntil(() => session.LastPwm(0, 2)?[0] == 153));
            }
        }

        [Fact]
        public void Pwm2CsvModeTakesChosenSignalWithinRange()
        {
            using (var session = new PluginSession())
            {
                session.WithDialogOpen(() =>
                {
                    session.Find<ComboBox>("pwm2ComboBox").SelectedItem = "EngineRPM";
                    session.Find<CheckBox>("pwm2CsvCheckBox").Checked = true;
                    // With CSV mode on, the manual bar is disabled.
                    Assert.False(session.Find<TrackBar>("pwm2TrackBar").Enabled);
                });
                // EngineRPM 2500 within 1000..4000 is 50 %, of 0..255 that is 127.
                DynoDataConnection.polledDataSet.engineRPM = 2500;
                Assert.True(session.PumpUntil(() => session.LastPwm(0, 2)?[0] == 127));
            }
        }

        [Fact]
        public void ThrPositionDrivesCardOnePwmsAndCsvLocksControls()
        {
            using (var session = new PluginSession())
            {
                session.WithDialogOpen(() => session.Find<TrackBar>("thrTrackBar").Value = 50);
                // Setting the THR bar to 50 writes 50 % of 255, rounded down to 127, to both PWM
                // channels of card 1.
                Assert.True(session.PumpUntil(() => session.LastPwm(1, 1)?[0] == 127 && session.LastPwm(1, 2)?[0] == 127));

                session.WithDialogOpen(() =>
                {
                    session.Find<CheckBox>("thrCsvCheckBox").Checked = true;
                    Assert.False(session.Find<TrackBar>("thrTrackBar").Enabled);
                    // CSV mode also disables the THR bar and the range slider set.
                    Assert.False(session.Find<Control>("pwm3RangeSliderControlSet").Enabled);
                });
            }
        }

        [Fact]
        public void AutoBlipperAlternatesCardOnePwmsUntilFinished()
        {
            using (var session = new PluginSession())
            {
                session.WithDialogOpen(() =>
                {
                    // Two repetitions at a throttle position of 60.
                    session.Find<NumericUpDown>("repetitionsUpDown").Value = 2;
                    session.Find<NumericUpDown>("thrPositionUpDown").Value = 60;
                });
                var panel = session.OpenToolPanel();
                var status = session.Find<Label>("autoBlipperStatusLabel", panel);
                // The blipper is started by the button's mouse-down.
                PluginSession.Raise(session.Find<Button>("startAutoBlipperButton", panel), "OnMouseDown",
                    new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(session.PumpUntil(() => status.Text == "Running"), status.Text);
                Assert.True(session.PumpUntil(() => status.Text == "Finished"), status.Text);
                // 60 % of 0..255 is 153; the blips return to 0 between and after.
                var values = session.Log.Where(line => line.StartsWith("card=1 channel=1 ")).Select(line => line.Split(' ')[2]).ToList();
                Assert.Equal(2, values.Count(v => v == "value=153"));
                Assert.Equal("value=0", values.Last());
                // After finishing, the repetitions label shows the configured count of 2.
                Assert.Equal("2", session.Find<Label>("remainingRepsLabel", panel).Text);
            }
        }

        [Fact]
        public void AutoBlipperStopEndsStopped()
        {
            using (var session = new PluginSession())
            {
                // Fifty repetitions keep the blipper running long enough for it to be stopped in
                // the middle.
                session.Dialog.ThrControlConfig.RepetitionsAutoBlipper = 50;
                var panel = session.OpenToolPanel();
                var status = session.Find<Label>("autoBlipperStatusLabel", panel);
                PluginSession.Raise(session.Find<Button>("startAutoBlipperButton", panel), "OnMouseDown",
                    new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(session.PumpUntil(() => status.Text == "Running"));
                PluginSession.Raise(session.Find<Button>("stopAutoBlipperButton", panel), "OnMouseDown",
                    new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // Stopping part way through ends with the status "Stopped", not "Finished".
                Assert.True(session.PumpUntil(() => status.Text == "Stopped"));
            }
        }

        [Fact]
        public void ToolPanelShowsRelaysTogglesByHotkeyAndHidesOnClose()
        {
            using (var session = new PluginSession())
            {
                session.Dialog.Hotkeys["hotkeyButton3"] = "F7";
                session.Dialog.ButtonSubNames[2] = "Pump";
                session.WithDialogOpen(() => session.Find<CheckBox>("hotkeyCheckBox3").Checked = true);
                var panel = session.OpenToolPanel();
                // The tool panel's relay buttons show the hotkey text and the sub-name in
                // parentheses.
                Assert.Equal("F7", session.Find<Button>("hotkeyButton3", panel).Text);
                Assert.Equal("(Pump)", session.Find<Label>("subNameLabel3", panel).Text);

                PluginSession.PressKey(panel, Keys.F7);
                // The button turns green as soon as the key is processed, and the card output
                // follows on a later poll.
                Assert.Equal(Color.LawnGreen, session.Find<Button>("hotkeyButton3", panel).BackColor);
                Assert.True(session.PumpUntil(() => MelneTecHelper.ReadDigitalChannel(0, 3)));

                session.Find<TrackBar>("pwm2TrackBar", panel).Value = 20;
                // 20 % on the panel's PWM 2 bar gives 0.2 × 255 = 51.
                Assert.True(session.PumpUntil(() => session.LastPwm(0, 2)?[0] == 51));

                panel.Close();
                // Closing is expected to leave the panel hidden.
                Assert.False(panel.Visible);
            }
        }

        [Fact]
        public void DialogSettingsComeBackInNewInstance()
        {
            using (var session = new PluginSession())
            {
                session.WithDialogOpen(() =>
                {
                    // The "<" comparison is stored as OperatationIsLessThan being true, and 1234
                    // as CompareTo.
                    SetTrigger(session, 1, "EngineRPM", "<", 1234);
                    session.Find<TextBox>("textBox1").Text = "Lights";
                    // The sub-name is taken when the box loses focus, and textBox1 belongs to the
                    // second relay, index 1.
                    PluginSession.Raise(session.Find<TextBox>("textBox1"), "OnLeave", EventArgs.Empty);
                    session.Find<CheckBox>("pressHoldCheckBox4").Checked = true;
                    session.Find<NumericUpDown>("repetitionsUpDown").Value = 7;
                    session.Find<CheckBox>("pwm2CsvCheckBox").Checked = true;
                    session.Find<NumericUpDown>("maxFanSpeedUpDown").Value = 80;
                });
            }
            using (var next = new PluginSession(keepSettings: true))
            {
                var trigger = next.Dialog.TriggerSetups[1];
                Assert.Equal(("EngineRPM", true, 1234f), (trigger.TriggerChannel, trigger.OperatationIsLessThan, trigger.CompareTo));
                Assert.Equal(RelayMode.PressHold, next.Dialog.TriggerSetups[3].Mode);
                Assert.Equal("Lights", next.Dialog.ButtonSubNames[1]);
                Assert.Equal(7, next.Dialog.ThrControlConfig.RepetitionsAutoBlipper);
                next.WithDialogOpen(() =>
                {
                    Assert.True(next.Find<CheckBox>("pwm2CsvCheckBox").Checked);
                    Assert.True(next.Find<CheckBox>("pressHoldCheckBox4").Checked);
                    Assert.Equal("Lights", next.Find<TextBox>("textBox1").Text);
                    Assert.Equal(80, next.Find<NumericUpDown>("maxFanSpeedUpDown").Value);
                });
            }
        }

        [Fact]
        public void RollerRunOverAMinuteIsBankedInRegistryWhenItStops()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\SolnoRo"))
            {
                // The stored work time starts at 100 minutes.
                key.SetValue("DynoWorkTimeInMinutes", 100);
                key.SetValue("Services", 1);
            }
            using (var session = new PluginSession())
            {
                session.WithDialogOpen(() => { });
                // 248 polls of 250 ms make 62 s, just over a minute. RPM1 alternates between 100
                // and 101 so the roller reading keeps changing throughout.
                for (int i = 0; i < 62 * 4; i++)
                {
                    DynoDataConnection.polledDataSet.RPM1 = 100 + i % 2;
                    session.Pump(250);
                }
                DynoDataConnection.polledDataSet.RPM1 = 0;
                // Dropping RPM1 to 0 ends the run, and that is when the time is added.
                session.Pump(300);
            }
            using (var key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\SolnoRo"))
            {
                // 62 s adds one whole minute: 100 + 1 = 101.
                Assert.Equal(101, (int)key.GetValue("DynoWorkTimeInMinutes"));
            }
        }

        [Fact]
        public void LicenceBoxShowsFullLicenceAndDemoLocksPages()
        {
            using (var session = new PluginSession())
            {
                Assert.Equal("Full", session.Find<Label>("licenseTypeLabel").Text);
                Assert.Equal("aa-aa-aa-aa-aa-aa", session.Find<TextBox>("macTb").Text);
                // The licence box shows a GUID as the licence text.
                Assert.True(Guid.TryParse(session.Find<TextBox>("licenseTb").Text, out _));
            }
            var demo = new ConfigGarleRo(new LicenseModel { Type = LicenseType.Demo });
            // A demo licence disables the THR and PWM 2 pages.
            Assert.False(demo.Controls.Find("thrControlPage", true)[0].Enabled);
            Assert.False(demo.Controls.Find("pwm2ControlPage", true)[0].Enabled);
            var trial = new ConfigGarleRo(new LicenseModel { Type = LicenseType.Trial, ExpirationDate = DateTime.Now.AddDays(3) });
            // A trial that ends three days from now shows the remaining days on its label.
            Assert.Equal("expires in: 3 days", trial.Controls.Find("expirationDateLabel", true)[0].Text);
        }
    }
}
