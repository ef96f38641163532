using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    [Collection("App")]
    public class LifecycleTests
    {
        private readonly AppFixture app;

        public LifecycleTests(AppFixture app)
        {
            this.app = app;
        }

        // The start writes the settings files and the recoil threshold, created as "14" in a fresh registry.
        [Fact]
        public void StartWritesTheSettingsFiles()
        {
            Assert.True(File.Exists(AppFixture.AppData + "Mame/GameHooks/gameoutputs.xml"));
            Assert.True(File.Exists(AppFixture.AppData + "Mame/GameHooks/gamesettingsV2.xml"));
            Assert.True(File.Exists(AppFixture.AppData + "mamesettings.ini"));
            Assert.True(File.Exists(AppFixture.AppData + "utilitysettings.cfg"));
            Assert.Equal("14", Registry.CurrentUser.OpenSubKey("Software\\BranoLixProUtility").GetValue("Recoil"));
        }

        // The startup show timer closed the splash, showed the window Normal and saved the controller settings.
        [Fact]
        public void StartupShowTimerClosesTheSplashAndShowsTheWindow()
        {
            Assert.False(app.Get<Thread>("splashThread").IsAlive);
            Assert.True(app.Ui(() => app.Form.Visible && app.Form.WindowState == FormWindowState.Normal));
            app.WaitFor(() => File.Exists(AppFixture.AppData + "Mame/AutoConfigUtility/controllersettings.xml"), 10000);
        }

        // Second launch: SingleInstanceController's StartupNextInstance handler brings the hidden window back.
        [Fact]
        public void SecondLaunchBringsTheWindowForward()
        {
            object controller = Activator.CreateInstance(typeof(Form1).Assembly.GetType("BranoLix_v2_Pro_Utility.SingleInstanceController"));
            controller.GetType().GetProperty("MainForm", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(controller, app.Form);
            app.Ui(() => app.Form.Hide());
            app.Ui(() => AppFixture.Call(controller, "this_StartupNextInstance", controller, null));
            Assert.True(app.Ui(() => app.Form.Visible));
        }

        // Closing the window hides it to the tray on the Controls tab; the tray's Open brings it back.
        [Fact]
        public void CloseHidesToTrayAndOpenRestores()
        {
            TabControl tabs = app.Get<TabControl>("tabControlGunConfiguration");
            app.Ui(() => tabs.SelectedTab = app.Get<TabPage>("tabIRGain"));
            app.Ui(() => app.Form.Close());
            Assert.False(app.Ui(() => app.Form.Visible || app.Form.IsDisposed));
            Assert.Equal("tabControls", app.Ui(() => tabs.SelectedTab.Name));
            app.Ui(() => app.Get<ToolStripMenuItem>("OpenMenuItem").PerformClick());
            Assert.True(app.Ui(() => app.Form.Visible && app.Form.WindowState == FormWindowState.Normal));
        }

        // Exit: "Close Utility" asks first, and No leaves the program and its XInput poll running.
        [Fact]
        public void CloseUtilityAsksFirstAndNoKeepsRunning()
        {
            app.Form.BeginInvoke(new Action(() => app.Get<ToolStripMenuItem>("CloseUtilityMenuItem").PerformClick()));
            Assert.Equal("Are you sure you want to exit?", Dialogs.Answer(app, "No"));
            Assert.False(app.Get<bool>("exit_program"));
            Assert.True(app.Ui(() => app.Form.Visible) && app.Get<Thread>("xInputPollThread").IsAlive);
        }

        // The tray's Run At Startup only flips its text; the Run key is left alone.
        [Fact]
        public void TrayRunAtStartupFlipsItsTextOnly()
        {
            ToolStripMenuItem item = app.Get<ToolStripMenuItem>("RunAtStartupMenuItem");
            app.Ui(() => item.PerformClick());
            Assert.Equal("Run At Startup (Enabled)", app.Ui(() => item.Text));
            Assert.Null(Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run").GetValue("BranoLixProUtility"));
            app.Ui(() => item.PerformClick());
            Assert.Equal("Run At Startup (Disabled)", app.Ui(() => item.Text));
        }

        // Two guns on one player raise the warning once; when one is left, the player's recoil is restarted.
        [Fact]
        public void DuplicateGunIdWatchdogWarnsOnceAndClearsWhenOneIsLeft()
        {
            string first = AppFixture.Ws("plug 8").Split(' ')[1], second = AppFixture.Ws("plug 8").Split(' ')[1];
            try
            {
                Dialogs.DeviceChange(app);
                Assert.Equal("Problem: \n\n2 guns are set to Player Eight!\n\nChange Gun ID for Player Eight to fix the issue!", Dialogs.Answer(app, "OK"));
                Assert.Contains(Players.Eight, app.Get<List<Players>>("recoilRestartOnSamePlayerIdsList"));
                Thread.Sleep(2500);
                Assert.False(app.Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")));
                AppFixture.Ws("unplug " + second);
                Dialogs.DeviceChange(app);
                app.WaitFor(() => !app.Form.recoilRestartOnSamePlayerIdsList.Contains(Players.Eight), 20000);
            }
            finally
            {
                AppFixture.Ws("unplug " + first);
                AppFixture.Ws("unplug " + second);
                Dialogs.DeviceChange(app);
                app.WaitFor(() => app.Get<HidDeviceManager>("hidDeviceManager").getHidDevices(Players.Eight, DeviceTypes.aimtrak, DeviceTypes.configuration).Count == 0, 20000);
            }
        }

        // The controller settings save waits for the load to finish, then writes the file about 3 s later.
        [Fact]
        public void ControllerSettingsSaveIsDeferredUntilLoadingIsComplete()
        {
            string path = AppFixture.AppData + "Mame/AutoConfigUtility/controllersettings.xml";
            FieldInfo loaded = AppFixture.FieldOf(typeof(Form1), "programLoadingComplete");
            File.Delete(path);
            loaded.SetValue(app.Form, false);
            try
            {
                Dialogs.SaveControllerSettings(app);
                Thread.Sleep(4000);
                Assert.False(File.Exists(path));
            }
            finally
            {
                loaded.SetValue(app.Form, true);
            }
            app.WaitFor(() => File.Exists(path), 5000);
        }

        // Suspend hides the window and stops the XInput poll and detection; Resume restarts them with a new MAME hook.
        [Fact]
        public void PowerSuspendStopsAndResumeRestarts()
        {
            object mame = app.Get<object>("mameInterop");
            app.Call("OnPowerChange", null, new PowerModeChangedEventArgs(PowerModes.Suspend));
            Assert.False(app.Ui(() => app.Form.Visible) || app.Get<System.Timers.Timer>("hidDetetionWaitTimer").Enabled);
            app.WaitFor(() => !app.Get<Thread>("xInputPollThread").IsAlive, 10000);
            app.Call("OnPowerChange", null, new PowerModeChangedEventArgs(PowerModes.Resume));
            try
            {
                Assert.True(app.Get<System.Timers.Timer>("hidDetetionWaitTimer").Enabled && app.Get<Thread>("xInputPollThread").IsAlive);
                Assert.NotSame(mame, app.Get<object>("mameInterop"));
                Assert.Single(app.Get<HidDeviceManager>("hidDeviceManager").getHidDevices(Players.One, DeviceTypes.aimtrak, DeviceTypes.configuration));
            }
            finally
            {
                app.Call("Restore_Click", null, null);
            }
        }
    }

    /// <summary>Helpers for the program's message boxes (Forms under Mono) and its overloaded save.</summary>
    public static class Dialogs
    {
        /// <summary>Waits for a MessageBox, clicks the named button and returns the box's text.</summary>
        public static string Answer(AppFixture app, string button)
        {
            Form box = null;
            app.WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null, 20000);
            app.Ui(() => AppFixture.Get<Button[]>(box, "buttons").First(b => b != null && b.Text.Replace("&", "") == button).PerformClick());
            app.WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(box), 5000);
            return AppFixture.Get<string>(box, "msgbox_text");
        }

        /// <summary>
        /// Hands the program a WM_DEVICECHANGE at once, as Windows broadcasts one on a plug or unplug.
        /// </summary>
        public static void DeviceChange(AppFixture app)
        {
            app.Ui(() => AppFixture.Call(app.Form, "WndProc", Message.Create(app.Form.Handle, 0x0219, (IntPtr)7, IntPtr.Zero)));
        }

        public static void SaveControllerSettings(AppFixture app)
        {
            MethodInfo save = typeof(Form1).GetMethod("saveMameControllerSettings", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            app.Ui(() => save.Invoke(app.Form, null));
        }
    }
}
