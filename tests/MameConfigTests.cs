using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using BranoLix_v2_Pro_Utility.MameAutoConfigUtility;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    /// <summary>Utilities › MAME: locations, auto-configuration, controller mapping and the ctrlr file it writes.</summary>
    [Collection("App")]
    public class MameConfigTests : IDisposable
    {
        private const string Pad = "Controller (XBOX 360 For Windows)";
        private static readonly string Home = Environment.GetEnvironmentVariable("HOME");
        private static readonly string Settings = AppFixture.AppData + "Mame/AutoConfigUtility/controllersettings.xml";
        private readonly AppFixture app;

        public MameConfigTests(AppFixture app)
        {
            this.app = app;
        }

        public void Dispose()
        {
            app.Ui(() => app.Get<TabControl>("tabControlMain").SelectedIndex = 0);
        }

        /// <summary>A fresh MAME folder under $HOME: mame.exe (empty), mame.ini and cfg/default.cfg holding an input section;
        /// mame.ini names the cfg folder relative to mame.exe, or by its full path without a trailing separator.</summary>
        private string MakeMame(bool absoluteCfgDirectory = false)
        {
            string dir = Home + "/mame/";
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir + "cfg");
            File.WriteAllText(dir + "mame.exe", "");
            File.WriteAllText(dir + "mame.ini", "#\n# CORE\n#\nctrlrpath                 ctrlr\ninipath                   .;ini\ncfg_directory             " + (absoluteCfgDirectory ? dir + "cfg" : "cfg") + "\n"
                + "ctrlr\nmouse                     0\njoystick                  0\nlightgun                  0\nmultimouse                0\noutput                    auto\n");
            File.WriteAllText(dir + "cfg/default.cfg", "<mameconfig version=\"10\"><system name=\"default\"><input></input></system></mameconfig>\n");
            return dir;
        }

        /// <summary>Points the MAME boxes at the folder and ticks auto-configuration; off restores the boxes it found.</summary>
        private void UseMame(string dir, string[] saved)
        {
            app.Ui(() =>
            {
                TextBox exe = app.Get<TextBox>("MameExeTextBox");
                TextBox ini = app.Get<TextBox>("MameConfigTextBox");
                if (dir != null)
                {
                    saved[0] = exe.Text;
                    saved[1] = ini.Text;
                    exe.Text = dir.TrimEnd('/') + "\\mame.exe";
                    ini.Text = dir.TrimEnd('/') + "\\mame.ini";
                }
                app.Get<CheckBox>("EnableMameAutoConfigCheckBox").Checked = dir != null;
                if (dir == null)
                {
                    exe.Text = saved[0];
                    ini.Text = saved[1];
                }
            });
        }

        /// <summary>Waits for a file the debounced save writes to meet the condition and returns its text.</summary>
        private static string WaitFile(string path, Func<string, bool> condition)
        {
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    string text = File.ReadAllText(path);
                    if (condition(text))
                    {
                        return text;
                    }
                }
                catch (Exception)
                {
                    // Read while the program rewrites it.
                }
                Thread.Sleep(200);
            }
            throw new TimeoutException(path);
        }

        private static string Xml(string xml, params string[] path)
        {
            XElement element = XDocument.Parse(xml).Root;
            foreach (string name in path)
            {
                element = element == null ? null : element.Element(name);
            }
            return element == null ? null : element.Value;
        }

        private static string Seq(string cfg, string port, string type)
        {
            return XDocument.Parse(cfg).Descendants("port").Where(p => (string)p.Attribute("type") == port).Elements("newseq")
                .Where(n => (string)n.Attribute("type") == type).Select(n => n.Value).FirstOrDefault() ?? "";
        }

        /// <summary>Runs MameRemapper on a copy of the program's settings (player 1 on the pad) and the attached mice and joysticks.</summary>
        private string Remap(Action<CONTROLLER_SETTINGS> change)
        {
            string dir = Home + "/remap/";
            Directory.CreateDirectory(dir);
            app.Ui(() =>
            {
                XmlSerializer serializer = new XmlSerializer(typeof(CONTROLLER_SETTINGS));
                StringWriter copy = new StringWriter();
                serializer.Serialize(copy, app.Get<CONTROLLER_SETTINGS>("controllerSettings"));
                CONTROLLER_SETTINGS settings = (CONTROLLER_SETTINGS)serializer.Deserialize(new StringReader(copy.ToString()));
                settings.player1.joystick.controller.name = Pad;
                change(settings);
                RawInputMouse mouse = new RawInputMouse(app.Form.Handle);
                mouse.AddMessageFilter();
                List<DeviceEnumeration> mice = mouse.GetMiceInEnumerationOrder(app.Form.Handle);
                mouse.RemoveMessageFilter();
                mouse.ReleaseHandle();
                new MameRemapper().run(settings, Enumerable.Range(0, 9).Select(i => new ControlProfileDTO()).ToArray(), dir, mice,
                    app.Get<List<DeviceEnumeration>>("joystickEnumerations"));
            });
            return File.ReadAllText(dir + "BranoLix.cfg");
        }

        [Fact]
        public void MameLocationsAreSavedAndMissingFilesTurnRed()
        {
            string dir = MakeMame();
            File.WriteAllText(dir + "short.ini", "ctrlrpath ctrlr\nmouse 0\n");
            string[] saved = new string[2];
            app.Ui(() =>
            {
                saved[0] = app.Get<TextBox>("MameExeTextBox").Text;
                saved[1] = app.Get<TextBox>("MameConfigTextBox").Text;
                app.Get<TextBox>("MameExeTextBox").Text = Home + "/gone\\mame.exe";
                app.Get<TextBox>("MameConfigTextBox").Text = dir + "short.ini";
                app.Get<CheckBox>("DetectMameCheckBox").Checked = false;
            });
            try
            {
                string[] lines = File.ReadAllLines(AppFixture.AppData + "mamesettings.ini");
                Assert.Contains("exepath               " + Home + "/gone\\mame.exe", lines);
                Assert.Contains("cfgpath               " + dir + "short.ini", lines);
                Assert.Contains("autoupdate            false", lines);
                app.Ui(() =>
                {
                    Assert.Equal(Color.Red, app.Get<TextBox>("MameExeTextBox").BackColor);
                    // An ini without all six keys (ctrlrpath, inipath, mouse, joystick, lightgun, multimouse) is refused.
                    Assert.Equal(Color.Red, app.Get<TextBox>("MameConfigTextBox").BackColor);
                    app.Get<TextBox>("MameExeTextBox").Text = dir + "mame.exe";
                    app.Get<TextBox>("MameConfigTextBox").Text = dir + "mame.ini";
                    Assert.Equal(Color.White, app.Get<TextBox>("MameExeTextBox").BackColor);
                    Assert.Equal(Color.White, app.Get<TextBox>("MameConfigTextBox").BackColor);
                });
            }
            finally
            {
                app.Ui(() =>
                {
                    app.Get<CheckBox>("DetectMameCheckBox").Checked = true;
                    app.Get<TextBox>("MameExeTextBox").Text = saved[0];
                    app.Get<TextBox>("MameConfigTextBox").Text = saved[1];
                });
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AutoConfigWritesTheCtrlrFileAndMameIniAndDisablingUndoesIt(bool absoluteCfgDirectory)
        {
            string dir = MakeMame(absoluteCfgDirectory);
            string[] saved = new string[2];
            UseMame(dir, saved);
            try
            {
                Assert.Contains("<mameconfig version=\"10\">", File.ReadAllText(dir + "ctrlr/BranoLix.cfg"));
                string ini = File.ReadAllText(dir + "mame.ini");
                foreach (string line in new[] { "ctrlrpath +ctrlr", "ctrlr +BranoLix", "joystick +1", "lightgun +1", "multimouse +1", "output +windows",
                    "mouseprovider +rawinput", "lightgunprovider +rawinput", "joystickprovider +dinput", "keyboardprovider +auto" })
                {
                    Assert.Matches("(?m)^" + line + "\r?$", ini);
                }
                // A default.cfg holding an <input> section would override the ctrlr file, so it is set aside.
                Assert.False(File.Exists(dir + "cfg/default.cfg"));
                Assert.True(File.Exists(dir + "cfg/default_ag_backup.cfg"));
                Assert.Contains("remapper              true", File.ReadAllLines(AppFixture.AppData + "mamesettings.ini"));
            }
            finally
            {
                UseMame(null, saved);
            }
            Assert.False(File.Exists(dir + "ctrlr/BranoLix.cfg"));
            Assert.Matches("(?m)^ctrlr +\r?$", File.ReadAllText(dir + "mame.ini"));
            Assert.True(File.Exists(dir + "cfg/default.cfg"));
            Assert.False(File.Exists(dir + "cfg/default_ag_backup.cfg"));
        }

        [Fact]
        public void LightGunButtonIsSavedAndWrittenToTheCtrlrFile()
        {
            string dir = MakeMame();
            string[] saved = new string[2];
            UseMame(dir, saved);
            try
            {
                string cfg0 = File.ReadAllText(dir + "ctrlr/BranoLix.cfg");
                Assert.DoesNotMatch("_BUTTON", Seq(cfg0, "P1_BUTTON3", "standard").Replace("KEYCODE_", ""));
                // The gun's factory trigger is its left mouse button; its small button its joystick button 1.
                Assert.Contains("GUNCODE_2_BUTTON1", Seq(cfg0, "P1_BUTTON1", "standard"));
                app.Ui(() =>
                {
                    UtilTestUi.Show(app.Get<ComboBox>("MameAutoConfigLightGunPlayer1Button3ComboBox"));
                    app.Get<ComboBox>("MameAutoConfigLightGunPlayer1Button3ComboBox").SelectedItem = "Sm Button (On-Screen)";
                });
                // After the 3 s debounce: the XML holds the choice, and BUTTON3 gets the gun's code.
                WaitFile(Settings, xml => Xml(xml, "PLAYER_1", "GUN", "BUTTON_3") == "Sm Button (On-Screen)");
                WaitFile(dir + "ctrlr/BranoLix.cfg", cfg => Seq(cfg, "P1_BUTTON3", "standard").Contains("JOYCODE_1_BUTTON1"));

                // Load Defaults asks first, then puts back buttons 1, 2, -, -, start, coin.
                Form ask = UtilTestUi.Open(app, () => UtilTestUi.Click(app.Get<Button>("MameAutoConfigLightGunPlayer1DefaultsButton")), f => f is ResetController);
                app.Ui(() => UtilTestUi.Answer(ask, "Load Default"));
                app.WaitFor(() => app.Get<ComboBox>("MameAutoConfigLightGunPlayer1Button3ComboBox").SelectedIndex == 0);
                WaitFile(Settings, xml => Xml(xml, "PLAYER_1", "GUN", "BUTTON_3") == null);
            }
            finally
            {
                UseMame(null, saved);
            }
        }

        [Fact]
        public void TrackballAndSpinnerCannotBeTheSameMouse()
        {
            string mouse = app.Ui(() => app.Get<ComboBox>("MameAutoConfigTrackballPlayer1ComboBox").Items.Cast<string>().First(m => m.StartsWith("HID-compliant mouse")));
            app.Ui(() =>
            {
                UtilTestUi.Show(app.Get<ComboBox>("MameAutoConfigSpinnerPlayer1ComboBox"));
                app.Get<ComboBox>("MameAutoConfigTrackballPlayer1ComboBox").SelectedItem = mouse;
            });
            Form refusal = UtilTestUi.Open(app, () => app.Get<ComboBox>("MameAutoConfigSpinnerPlayer1ComboBox").SelectedItem = mouse, f => f is ResetController);
            Assert.Equal("Spinner and Trackball Cannot be the Same!", app.Ui(() => AppFixture.Get<TextBox>(refusal, "ResetControllerTextBox").Text));
            app.Ui(() => UtilTestUi.Answer(refusal, "OK"));
            app.Ui(() =>
            {
                Assert.Equal("Disabled", app.Get<ComboBox>("MameAutoConfigSpinnerPlayer1ComboBox").Text);
                Assert.NotEqual(mouse, app.Get<CONTROLLER_SETTINGS>("controllerSettings").player1.spinner.controller.name);
                Assert.Equal(mouse, app.Get<CONTROLLER_SETTINGS>("controllerSettings").player1.trackball.controller.name);
            });
        }

        [Fact]
        public void KeyboardCaptureMapsTheKeyToItsKeycode()
        {
            Form capture = UtilTestUi.Open(app, () => UtilTestUi.Click(app.Get<TextBox>("MameAutoConfigKeyboardPlayer2UpTextBox")), f => f is KeyboardCapture);
            try
            {
                Assert.Equal("Player Two - Up", app.Ui(() => capture.Text));
                AppFixture.Ws("key up");
                app.WaitFor(() => AppFixture.Get<TextBox>(capture, "KeyChangeTextBox").Text == "UP");
                app.Ui(() => AppFixture.Get<Button>(capture, "KeyChangeApplyButton").PerformClick());
                app.WaitFor(() => app.Get<TextBox>("MameAutoConfigKeyboardPlayer2UpTextBox").Text == "UP");
                WaitFile(Settings, xml => Xml(xml, "PLAYER_2", "KEYBOARD", "UP") == "KEYCODE_UP");
            }
            finally
            {
                app.Ui(() =>
                {
                    if (capture.Visible)
                    {
                        ((KeyboardCapture)capture).Cancel();
                    }
                    app.Get<TextBox>("MameAutoConfigKeyboardPlayer2UpTextBox").Text = "R";
                    app.Get<CONTROLLER_SETTINGS>("controllerSettings").player2.keyboard.up = "KEYCODE_R";
                });
            }
        }

        [Fact]
        public void KeyboardCaptureTellsEnterFromKeypadEnter()
        {
            Form capture = UtilTestUi.Open(app, () => UtilTestUi.Click(app.Get<TextBox>("MameAutoConfigKeyboardPlayer2Button3TextBox")), f => f is KeyboardCapture);
            try
            {
                AppFixture.Ws("key enter");
                app.WaitFor(() => AppFixture.Get<TextBox>(capture, "KeyChangeTextBox").Text == "ENTER");
                app.Ui(() =>
                {
                    AppFixture.Get<RadioButton>(capture, "EnterKeyPadRadioButton").Checked = true;
                    AppFixture.Get<Button>(capture, "KeyChangeApplyButton").PerformClick();
                });
                app.WaitFor(() => app.Get<TextBox>("MameAutoConfigKeyboardPlayer2Button3TextBox").Text == "ENTERPAD");
                Assert.Equal("KEYCODE_ENTERPAD", app.Ui(() => app.Get<CONTROLLER_SETTINGS>("controllerSettings").player2.keyboard.button3));
            }
            finally
            {
                app.Ui(() =>
                {
                    if (capture.Visible)
                    {
                        ((KeyboardCapture)capture).Cancel();
                    }
                    app.Get<TextBox>("MameAutoConfigKeyboardPlayer2Button3TextBox").Text = "Q";
                    app.Get<CONTROLLER_SETTINGS>("controllerSettings").player2.keyboard.button3 = "KEYCODE_Q";
                });
            }
        }

        [Fact]
        public void JoystickCaptureMapsThePadButtonToItsJoycode()
        {
            app.Ui(() => app.Get<ComboBox>("MameAutoConfigJoystickPlayer1ComboBox").SelectedItem = Pad);
            Form capture = UtilTestUi.Open(app, () => UtilTestUi.Click(app.Get<TextBox>("MameAutoConfigJoystickPlayer1Button1TextBox")), f => f is JoystickCapture);
            try
            {
                AppFixture.Ws("pad 1 press x");
                app.WaitFor(() => AppFixture.Get<TextBox>(capture, "JoystickButtonChange1TextBox").Text == "BUT_3");
                app.Ui(() => AppFixture.Get<Button>(capture, "JoystickButtonChangeApplyButton").PerformClick());
                app.WaitFor(() => app.Get<TextBox>("MameAutoConfigJoystickPlayer1Button1TextBox").Text == "BUT_3");
                string settings = WaitFile(Settings, xml => Xml(xml, "PLAYER_1", "JOYSTICK", "BUTTON_1") == "JOYCODE_#_BUTTON3");
                Assert.Equal(Pad, Xml(settings, "PLAYER_1", "JOYSTICK", "CONTROLLER", "NAME"));
            }
            finally
            {
                AppFixture.Ws("pad 1 release x");
                app.Ui(() =>
                {
                    if (capture.Visible)
                    {
                        ((JoystickCapture)capture).Cancel();
                    }
                    app.Get<TextBox>("MameAutoConfigJoystickPlayer1Button1TextBox").Text = "BUT_1";
                    app.Get<CONTROLLER_SETTINGS>("controllerSettings").player1.joystick.button1 = "JOYCODE_#_BUTTON1";
                    app.Get<ComboBox>("MameAutoConfigJoystickPlayer1ComboBox").SelectedItem = "Disabled";
                });
            }

            // Player 2's pedal is captured from Player 2's joystick while Player 1's is Disabled
            app.Ui(() => app.Get<ComboBox>("MameAutoConfigJoystickPlayer2ComboBox").SelectedItem = Pad);
            capture = UtilTestUi.Open(app, () => UtilTestUi.Click(app.Get<TextBox>("MameAutoConfigJoystickPlayer2Pedal1TextBox")), f => f is JoystickCapture);
            app.Ui(() =>
            {
                ((JoystickCapture)capture).Cancel();
                app.Get<ComboBox>("MameAutoConfigJoystickPlayer2ComboBox").SelectedItem = "Disabled";
            });
        }

        [Theory]
        [InlineData("axis lx -12768", "LFT")]
        [InlineData("axis lx -12767", "")]
        [InlineData("press up", "H1_UP")]
        [InlineData("press up|press right", "")]
        public void JoystickCaptureTakesFarAxesAndStraightHats(string commands, string expected)
        {
            // X = lx + 32768: 20000 and below is left; the hat counts only at 0, 9000, 18000 and 27000 (up + right is 4500).
            // The pad is set before the dialog opens, so that both hat buttons are down at its first look.
            int pad = app.Ui(() => int.Parse(app.Get<List<DeviceEnumeration>>("joystickEnumerations").First(j => j.deviceName == Pad).stickId));
            foreach (string command in commands.Split('|'))
            {
                AppFixture.Ws("pad 1 " + command);
            }
            JoystickCapture capture = app.Ui(() => new JoystickCapture(Players.One, "Up", pad));
            try
            {
                app.Ui(() => capture.Show());
                Thread.Sleep(expected == "" ? 2000 : 0);
                app.WaitFor(() => AppFixture.Get<TextBox>(capture, "JoystickButtonChange1TextBox").Text == expected, 5000);
            }
            finally
            {
                foreach (string release in new[] { "release x", "release up", "release right", "axis lx 0" })
                {
                    AppFixture.Ws("pad 1 " + release);
                }
                app.Ui(() => capture.Cancel());
            }
        }

        [Fact]
        public void AdvancedRoutingIsSavedAndChangesTheCtrlrFile()
        {
            string dir = MakeMame();
            string[] saved = new string[2];
            UseMame(dir, saved);
            try
            {
                Assert.Equal("", Seq(File.ReadAllText(dir + "ctrlr/BranoLix.cfg"), "P1_DIAL", "decrement"));
                app.Ui(() =>
                {
                    UtilTestUi.Show(app.Get<CheckBox>("AdvancedDigitalKeyboardToDialCheckBox"));
                    app.Get<CheckBox>("AdvancedDigitalKeyboardToDialCheckBox").Checked = true;
                });
                WaitFile(Settings, xml => Xml(xml, "ADVANCED", "DIGITAL", "KEYBOARDS", "DIAL") == "true");
                WaitFile(dir + "ctrlr/BranoLix.cfg", cfg => Seq(cfg, "P1_DIAL", "decrement") == "KEYCODE_LEFT");
            }
            finally
            {
                app.Ui(() => app.Get<CheckBox>("AdvancedDigitalKeyboardToDialCheckBox").Checked = false);
                UseMame(null, saved);
            }
        }

        [Fact]
        public void MameWatcherStopsAGameWhoseProcessIsGone()
        {
            // Mono gives no window titles, so a running game is never found: the test starts at the call the
            // watcher makes for one, then lets detectMameRunning see that no MAME process is left.
            app.Ui(() => AppFixture.Call(app.Get<object>("mameInterop"), "start", "tutilrom"));
            app.Call("detectMameRunning");
            Assert.Equal("MAME (Stopped)", app.Ui(() => app.Get<TextBox>("EmulatorNameTextBox").Text));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RemapperRoutesTheGunToTheAdStickOnlyWhenTicked(bool ticked)
        {
            string cfg = Remap(s => s.advanced.analog.lightGuns.adStick = ticked);
            Assert.Equal(ticked, Seq(cfg, "P1_AD_STICK_X", "standard").Contains("GUNCODE_2_XAXIS"));
            Assert.Contains("GUNCODE_2_XAXIS", Seq(cfg, "P1_LIGHTGUN_X", "standard"));
        }

        [Fact]
        public void RemapperGivesDigitalKeysToDecrementAndIncrement()
        {
            string cfg = Remap(s => s.advanced.digital.keyboards.dial = true);
            Assert.Equal("KEYCODE_LEFT", Seq(cfg, "P1_DIAL", "decrement"));
            Assert.Equal("KEYCODE_RIGHT", Seq(cfg, "P1_DIAL", "increment"));
        }

        [Fact]
        public void RemapperSplitsJoystickAxesFromSwitches()
        {
            string cfg = Remap(s =>
            {
                s.player1.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
                s.player1.joystick.up_2 = "JOYCODE_#_HATSWITCHU";
                s.player1.joystick.pedal1 = "JOYCODE_#_BUTTON5";
                s.player1.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                s.advanced.analog.joysticks.adStick = true;
                s.advanced.analog.joysticks.joystick = true;
                s.advanced.digital.joysticks.joystick = false;
            });
            // The pad is the second joystick. Its axes go to the AD stick and, as switches, to the joystick;
            // the hat is digital and its row is unticked. A pedal axis is standard, a pedal button increments.
            Assert.Equal("JOYCODE_2_XAXIS", Seq(cfg, "P1_AD_STICK_X", "standard").Split(new[] { " OR " }, 0).Last());
            string up = Seq(cfg, "P1_JOYSTICK_UP", "standard");
            Assert.Contains("JOYCODE_2_YAXIS_UP_SWITCH", up);
            Assert.DoesNotContain("HATSWITCH", up);
            Assert.Equal("JOYCODE_2_ZAXIS_POS", Seq(cfg, "P1_PEDAL", "standard"));
            Assert.StartsWith("JOYCODE_2_BUTTON5", Seq(cfg, "P1_PEDAL", "increment"));
        }

        [Fact]
        public void RemapperWritesNoCodesForAbsentDevicesAndNoEmptyPorts()
        {
            string cfg = Remap(s =>
            {
                s.player2.joystick.controller.name = "Unplugged Pad";
                s.player5.keyboard = new Keyboard();
                s.player5.joystick.controller.name = null;
            });
            List<string> ports = XDocument.Parse(cfg).Descendants("port").Select(p => (string)p.Attribute("type")).ToList();
            // Player 2 has no gun and an absent joystick; player 5 maps nothing at all.
            foreach (string port in ports.Where(p => p.StartsWith("P2_") || p.EndsWith("2") && !p.StartsWith("P")))
            {
                Assert.DoesNotMatch("GUNCODE|JOYCODE", Seq(cfg, port, "standard") + Seq(cfg, port, "increment"));
            }
            Assert.Contains("P2_BUTTON1", ports);
            Assert.DoesNotContain(ports, p => p.StartsWith("P5_") || p == "START5" || p == "COIN5");
        }

        [Theory]
        [InlineData("BUT_3", "JOYCODE_#_BUTTON3", null)]
        [InlineData("UP", "JOYCODE_#_YAXIS_UP_SWITCH", null)]
        [InlineData("LFT,H1_LFT", "JOYCODE_#_XAXIS_LEFT_SWITCH", "JOYCODE_#_HATSWITCHL")]
        [InlineData("--------", null, null)]
        public void JoystickNamesMapToMameJoycodes(string pretty, string first, string alternate)
        {
            Assert.Equal(new[] { first, alternate }, new MapJoystickToMame().mapToMameKeys(pretty));
        }
    }
}
