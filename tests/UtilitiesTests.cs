using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BranoLix_v2_Pro_Utility.XInputWrapper;
using Microsoft.Win32;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    /// <summary>Utilities tab: mice, joysticks, the XInput mapper and the recoil heat threshold.</summary>
    [Collection("App")]
    public class UtilitiesTests : IDisposable
    {
        private readonly AppFixture app;

        public UtilitiesTests(AppFixture app)
        {
            this.app = app;
        }

        public void Dispose()
        {
            app.Ui(() => app.Get<TabControl>("tabControlMain").SelectedIndex = 0);
        }

        [Fact]
        public void MouseListNamesTheGunAndMoveUpWritesTheNewOrder()
        {
            List<DeviceEnumeration> mice = null;
            app.Ui(() =>
            {
                ListBox list = app.Get<ListBox>("MouseEnumerationListBox");
                // The gun of player N is "Light Gun #N" (the stand-in's gun is player 1 unless a test moved it).
                Assert.Contains(list.Items.Cast<string>(), item => Regex.IsMatch(item, @"^Light Gun #(\d) : \[VID_D209#PID_160\1#MI_02\]$"));
                mice = app.Get<List<DeviceEnumeration>>("mouseEnumerations");
                list.SelectedIndex = mice.FindIndex(m => m.deviceName.StartsWith("Light Gun #"));
                // The designer hides Move Up/Down (and the Enable box that runs Enumeration64.exe), so the handler is called.
                AppFixture.Call(app.Form, "MoveUpMouseButton_Click", null, EventArgs.Empty);
            });
            // The gun swaps places with the mouse above it.
            int gun = mice.FindIndex(m => m.deviceName.StartsWith("Light Gun #"));
            List<string> order = mice.Select(m => m.deviceInstancePath).ToList();
            order.Reverse(gun - 1, 2);
            Assert.Equal(order.SelectMany(path => new[] { "Mouse", "{4d36e96f-e325-11ce-bfc1-08002be10318}", path }),
                File.ReadAllLines(AppFixture.AppData + "enumsettings.ini"));
            File.Delete(AppFixture.AppData + "enumsettings.ini");
        }

        // The Properties button then starts rundll32 devmgr.dll, which Mono cannot start: that part is not tested.
        [Fact]
        public void JoystickListShowsTheGunsJoystickAndThePad()
        {
            app.Ui(() =>
            {
                List<string> items = app.Get<ListBox>("JoystickEnumerationListBox").Items.Cast<string>().ToList();
                string gunName = items.Single(item => Regex.IsMatch(item, @"^Light Gun #\d$"));
                Assert.Contains(items, item => item.StartsWith("Controller (XBOX 360 For Windows) (XInput"));
                // The gun's "ATRAK Device" keeps only its MI_01 path; the pad's IG_ path names the model.
                List<DeviceEnumeration> joysticks = app.Get<List<DeviceEnumeration>>("joystickEnumerations");
                DeviceEnumeration gun = joysticks.Single(j => j.deviceName == gunName);
                Assert.Contains("&MI_01\\", gun.deviceInstancePath);
                Assert.Null(gun.deviceXInputControllerName);
                Assert.Equal("Xbox 360 (Wired)", joysticks.Single(j => j != gun).deviceXInputControllerName);
                Assert.DoesNotContain(gunName, app.Get<ComboBox>("MameAutoConfigJoystickPlayer1ComboBox").Items.Cast<string>());
            });
        }

        [Fact]
        public void XInputMapperMapsThePadAndResetDeletesTheMapping()
        {
            string file = AppFixture.AppData + "Controllers/Joysticks/xinputdinputmapped.xml";
            Form mapper = UtilTestUi.Open(app, () => UtilTestUi.Click(app.Get<Button>("XInputMapAllControllersButton")), f => f is MapAllXInputControllersForm);
            try
            {
                // The poll pairs the XInput press with the DirectInput device pressed at the same time.
                AppFixture.Ws("pad 1 press a");
                app.WaitFor(() => AppFixture.Get<TextBox>(mapper, "playerOneWaitingTextBox").Text == "Mapped Successfully!");
                app.WaitFor(() => app.Get<Panel>("XIputPlayerOnePanel").BackColor == Color.Blue);
            }
            finally
            {
                AppFixture.Ws("pad 1 release a");
            }
            app.Ui(() => UtilTestUi.Click(AppFixture.Get<Button>(mapper, "saveXInputMappingButton")));
            app.WaitFor(() => File.Exists(file));
            Assert.True(app.Ui(() => app.Form.Enabled), "the main window stays disabled after the mapper");
            string xml = File.ReadAllText(file);
            Assert.Contains("<Wired>", xml);
            Assert.Contains("<XInput>Xbox 360 (Wired)</XInput>", xml);
            Assert.Contains("<DInput>Controller (XBOX 360 For Windows)</DInput>", xml);
            Assert.Contains("<Mapped>1</Mapped>", xml);

            Form ask = UtilTestUi.Open(app, () => UtilTestUi.Click(app.Get<Button>("XInputResetControllersButton")), f => f.GetType().Name.Contains("MessageBox"));
            app.Ui(() => UtilTestUi.Answer(ask, "Yes"));
            app.WaitFor(() => !File.Exists(file));
        }

        [Fact]
        public void RecoilHeatThresholdIsStoredAndResetToDefault()
        {
            app.Ui(() =>
            {
                TrackBar bar = app.Get<TrackBar>("RecoilTempSettingTrackBar");
                bar.Value = 5;
                UtilTestUi.Raise(bar, "OnScroll");
            });
            Assert.Equal("5", Registry.CurrentUser.OpenSubKey(@"Software\BranoLixProUtility").GetValue("Recoil"));
            app.Ui(() => UtilTestUi.Click(app.Get<Button>("RecoilTempSettingDefaultButton")));
            Assert.Equal("14", Registry.CurrentUser.OpenSubKey(@"Software\BranoLixProUtility").GetValue("Recoil"));
            Assert.Equal(14, app.Ui(() => app.Get<TrackBar>("RecoilTempSettingTrackBar").Value));
        }

        [Fact]
        public void XboxControllerReadsButtonBitsAndAnEmptySlot()
        {
            XboxController pad = XboxController.RetrieveController(0);
            XboxController empty = XboxController.RetrieveController(1);
            AppFixture.Ws("pad 1 press b");
            AppFixture.Ws("pad 1 press up");
            try
            {
                pad.UpdateState();
                empty.UpdateState();
                Assert.True(pad.IsConnected);
                Assert.True(pad.IsBPressed);
                Assert.True(pad.IsDPadUpPressed);
                Assert.False(pad.IsAPressed);
                Assert.False(pad.IsDPadDownPressed);
                Assert.False(empty.IsConnected);
            }
            finally
            {
                AppFixture.Ws("pad 1 release b");
                AppFixture.Ws("pad 1 release up");
            }
        }
    }

    /// <summary>Drives the program's controls and modal dialogs the way a user would.</summary>
    internal static class UtilTestUi
    {
        /// <summary>Selects every tab page that holds the control, so that it is shown. UI thread only.</summary>
        public static void Show(Control control)
        {
            for (Control parent = control; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage && parent.Parent is TabControl)
                {
                    ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
                }
            }
        }

        /// <summary>Shows the control and clicks it. UI thread only.</summary>
        public static void Click(Control control)
        {
            Show(control);
            if (control is Button)
            {
                ((Button)control).PerformClick();
            }
            else
            {
                Raise(control, "OnClick");
            }
        }

        /// <summary>Raises one of the control's events through its protected On... method.</summary>
        public static void Raise(Control control, string onEvent)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Starts an action that opens a modal dialog and returns the dialog once it shows.</summary>
        public static Form Open(AppFixture app, Action start, Func<Form, bool> match)
        {
            app.Form.BeginInvoke(start);
            Form dialog = null;
            app.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f))) != null);
            return dialog;
        }

        /// <summary>Clicks the dialog's button with that text. UI thread only.</summary>
        public static void Answer(Control dialog, string text)
        {
            foreach (Control control in dialog.Controls)
            {
                if (control is Button && control.Text.Replace("&", "") == text)
                {
                    ((Button)control).PerformClick();
                    return;
                }
                Answer(control, text);
            }
        }
    }
}
