using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    /// <summary>Force Feedback tab and the recoil services behind it.</summary>
    [Collection("App")]
    public class ForceFeedbackTests
    {
        private readonly AppFixture app;

        public ForceFeedbackTests(AppFixture app)
        {
            this.app = app;
        }

        private bool ApplyEnabled()
        {
            return app.Ui(() => app.Get<Button>("buttonForceFeedbackApplyChanges").Enabled);
        }

        private void Click(string handler)
        {
            app.Call(handler, null, EventArgs.Empty);
        }

        // An edit enables Apply, Cancel puts the applied value back
        [Theory]
        [InlineData("textBoxForceFeedbackRecoilTriggerRate")]
        [InlineData("textBoxForceFeedbackVibrateTriggerStrength")]
        public void EditEnablesApplyAndCancelRestores(string box)
        {
            TextBox text = app.Get<TextBox>(box);
            string before = app.Ui(() => text.Text);
            // The board's factory Recoil Power, stored as 79, shows as 80: within the box's 1-128, so nothing is edited.
            Assert.Equal("80", app.Ui(() => app.Get<TextBox>("textBoxForceFeedbackRecoilTriggerStrength").Text));
            Assert.False(ApplyEnabled());
            app.Ui(() => text.Text = before == "17" ? "18" : "17");
            Assert.True(ApplyEnabled());
            Click("buttonForceFeedbackCancelChanges_Click");
            Assert.Equal(before, app.Ui(() => text.Text));
            Assert.False(ApplyEnabled());
        }

        // One AF1 EEPROM write; the board holds the shown rate less one (byte 1)
        [Fact]
        public void ApplyWritesTheRecoilRateToTheBoardEeprom()
        {
            TextBox rate = app.Get<TextBox>("textBoxForceFeedbackRecoilTriggerRate");
            string before = app.Ui(() => rate.Text);
            string edit = before == "101" ? "102" : "101";
            try
            {
                app.Ui(() => rate.Text = edit);
                Click("buttonForceFeedbackApplyChanges_Click");
                Assert.Equal(int.Parse(edit) - 1, Stand.EepromByte(1, "board_eeprom", 1));
                Assert.False(ApplyEnabled());
            }
            finally
            {
                app.Ui(() => rate.Text = before);
                Click("buttonForceFeedbackApplyChanges_Click");
            }
        }

        // FFB side: the realtime recoil waits for the board handshake, which the stand-in never passes
        [Fact]
        public void FfbTestRecoilSendsNothingToAnUnvalidatedBoard()
        {
            int board = Stand.Count(1, "board_recoil");
            int gun = Stand.Count(1, "recoil");
            Click("TestRealTimeRecoilForceButton_Click");
            Thread.Sleep(300);
            Assert.Equal(board, Stand.Count(1, "board_recoil"));
            Assert.Equal(gun, Stand.Count(1, "recoil"));
        }

        // Light Guns side: a gun without a board gets 00 5C EE 00 00
        [Fact]
        public void LightGunTestRecoilKicksAGunWithoutBoard()
        {
            int gun = int.Parse(AppFixture.Ws("plug 2").Split(' ')[1]);
            HidDeviceManager devices = app.Get<HidDeviceManager>("hidDeviceManager");
            Func<List<IHidDevice>> guns = () => devices.getHidDevices(Players.Two, DeviceTypes.aimtrak, DeviceTypes.configuration);
            try
            {
                app.WaitFor(() => guns().Count == 1, 30000);
                app.Ui(() => app.Get<RadioButton>("radioButtonPlayerTwo1").Checked = true);
                // any device command holds real-time recoil back for 2 s
                IHidDevice device = app.Ui(() => guns()[0]);
                app.WaitFor(() => !AppFixture.Get<bool>(device, "pauseRecoil"), 5000);
                int before = Stand.Count(gun, "recoil");
                Click("TestRecoilButton_Click");
                app.WaitFor(() => Stand.Count(gun, "recoil") == before + 1, 3000);
            }
            finally
            {
                app.Ui(() => app.Get<RadioButton>("radioButtonPlayerOne1").Checked = true);
                AppFixture.Ws("unplug " + gun);
                app.WaitFor(() => guns().Count == 0, 30000);
            }
        }

        // A failed board handshake disables the player's recoil, and a restart does not clear it
        [Fact]
        public void FailedHandshakeDisablesRecoilForGood()
        {
            RealtimeReporting reporting = app.Get<RealtimeReporting>("realtimeReporting");
            object player = ((Array)AppFixture.Get<object>(reporting, "realtimeReportingPlayers")).GetValue(1);
            app.WaitFor(() => AppFixture.Get<bool>(player, "disableDevice"), 15000);
            app.Call("startRecoil", Players.One);
            Thread.Sleep(500);
            Assert.True(AppFixture.Get<bool>(player, "disableDevice"));
            Assert.False(reporting.isValidated(Players.One));
        }

        // Shots per minute are weighted by strength + 41 and averaged over 20 minutes, then divided by 1.5
        [Fact]
        public void HeatMonitorWeighsShotsOverTwentyMinutes()
        {
            RecoilHeatMonitor monitor = new RecoilHeatMonitor();
            monitor.setRecoilStrength(5);
            monitor.addRecoilsForOneMinute(10);
            Assert.Equal(15, monitor.getAverageRecoilCountPerMinuteWithWeight());
            monitor.nextMinute();
            monitor.addRecoilsForOneMinute(20);
            Assert.Equal(46, monitor.getAverageRecoilCountPerMinuteWithWeight());
            for (int i = 0; i < 19; i++)
            {
                monitor.nextMinute();
            }
            monitor.addRecoilsForOneMinute(0);
            Assert.Equal(31, monitor.getAverageRecoilCountPerMinuteWithWeight());
        }

        // Above setting x 2000 the shot interval grows by 100 ms a tick; below it drops to 0
        [Fact]
        public void HeatAboveTheSettingThrottlesRecoil()
        {
            RealtimeReportingPlayer player = new RealtimeReportingPlayer();
            player.recoilHeatMonitor = new RecoilHeatMonitor();
            player.recoilHeatMonitor.setRecoilHeatSetting(1);
            player.recoilHeatMonitor.setRecoilStrength(0);
            RealtimeReportingThreads threads = new RealtimeReportingThreads();
            player.recoilHeatMonitor.addRecoilsForOneMinute(2000);
            AppFixture.Call(threads, "calculateHeatInterval", player);
            AppFixture.Call(threads, "calculateHeatInterval", player);
            Assert.Equal(200, AppFixture.Get<int>(threads, "recoilHeatIntervalDelay"));
            player.recoilHeatMonitor.addRecoilsForOneMinute(1000);
            AppFixture.Call(threads, "calculateHeatInterval", player);
            Assert.Equal(0, AppFixture.Get<int>(threads, "recoilHeatIntervalDelay"));
        }
    }

    /// <summary>Reads one value of the stand-in's "state N" reply for gun N.</summary>
    internal static class Stand
    {
        public static string Value(int gun, string key)
        {
            foreach (string pair in AppFixture.Ws("state " + gun).Split(' '))
            {
                if (pair.StartsWith(key + "="))
                {
                    return pair.Substring(key.Length + 1);
                }
            }
            throw new ArgumentException(key);
        }

        public static int Count(int gun, string key)
        {
            return int.Parse(Value(gun, key));
        }

        public static int EepromByte(int gun, string key, int index)
        {
            return Convert.ToInt32(Value(gun, key).Substring(index * 2, 2), 16);
        }
    }
}
