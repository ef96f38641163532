/*
 * Holds one player's HID devices, control and recoil profiles, timers and trigger settings, and
 * sends force-feedback commands to a device chosen by its reported type. Recoil goes through the
 * aimtrak configuration device when the force-one configuration device is a dongle. Otherwise
 * recoil reaches a V2 recoil device, and only on real-time calls. Rumble reaches only a V2 rumble
 * device. Both methods swallow every exception, so a missing or failing device makes the call do
 * nothing.
 */
using System;
using System.Windows.Forms;
using Microsoft.DirectX.DirectInput;


namespace BranoLix_v2_Pro_Utility
{
    class RealtimeReportingPlayer
    {
        // constructor and connected objects
        public Form1 form;
        public Players playerEnum;
        public IHidDevice aimtrakConfigurationPlayerHidDevice;
        public IHidDevice aimForceOneConfigurationPlayerHidDevice;
        public IHidDevice aimForceOneRecoilPlayerHidDevice;
        public IHidDevice aimForceOneRumblePlayerHidDevice;
        public IHidDevice aimForceOneFeedbackStatusHidDevice;
        public ControlProfileDTO controlProfileDTO;
        public ForceFeedbackRecoilProfileDTO forceFeedbackRecoilProfileDTO;
        public int joystickOnscreenTrigger;
        public int joystickOffscreenTrigger;
        public int mouseOnscreenTrigger;
        public int mouseOffscreenTrigger;

        public bool validatedDevice;
        public bool disableDevice;

        public ControlProfileDTO originalGunControlSettings;
        public ControlProfileDTO overrideGunControlSettings;

        public System.Timers.Timer recoilHeatTimer;
        public System.Timers.Timer recoilHeatMinuteTimer;
        public Joystick joystick;
        public RawInputCapture rawInputMouseCapture;
        public HidDeviceId rawInputMouseHidDeviceId;
        public RecoilHeatMonitor recoilHeatMonitor;
        public ProgressBar heatProgressBar;
        public RealtimeReportingThreads realtimeReportingThreads;



        // original gun power setting
        public int? originalPowerSetting = 0;
        public Players player = Players.Unset;

        // rapid trigger support
        public bool rapidRateDelayEnabled;
        public int rapidRateDelay;
        public int rapidRateDelayThreshold = -1;
        public bool triggerReleasedSinceLastCheck = true;
        public bool updateRapidRateDelay;
        public DateTime rapidRateDelayTimeLast = DateTime.MinValue;

        // recoil support
        public RecoilModes recoilMode;



        /// <summary>
        /// The mode is sent to hardware only when a V2 recoil device is attached, but it is stored
        /// in recoilMode in every case.
        /// </summary>
        internal void SetRecoilMode(RecoilModes recoilMode)
        {
            if ((this.aimForceOneRecoilPlayerHidDevice != null) &&
                (this.aimForceOneRecoilPlayerHidDevice.getDeviceType().Equals(DeviceTypes.aimForceOneV2)))
            {
                this.aimForceOneRecoilPlayerHidDevice.setRecoilMode(recoilMode);
            }

            this.recoilMode = recoilMode;
        }

        // feedback control methods
        public void Recoil(
            int recoilHeatIntervalDelay,
            bool realTime,
            byte strength)
        {
            try
            {
                // This line has no null check. If the configuration device is null, the exception
                // is caught below and no recoil is sent. The dongle branch ignores realTime.
                if (this.aimForceOneConfigurationPlayerHidDevice.getDeviceType().Equals(DeviceTypes.aimForceOneDongle))
                {
                    aimtrakConfigurationPlayerHidDevice.realtimeRecoil(recoilHeatIntervalDelay, strength);
                }
                else if ((realTime) &&
                        (this.aimForceOneRecoilPlayerHidDevice != null) &&
                        (this.aimForceOneRecoilPlayerHidDevice.getDeviceType().Equals(DeviceTypes.aimForceOneV2)))
                {
                    // A false realTime, a missing recoil device or a non-V2 type all leave this
                    // call silent.
                    aimForceOneRecoilPlayerHidDevice.realtimeRecoil(recoilHeatIntervalDelay, strength);
                }
            }
            catch (System.Exception)
            {
                // nothing
            }
        }
    

        public void Rumble(
            bool realTime,
            byte motor,
            byte strength,
            byte duration)
        {
            try
            {
                // Unlike Recoil, rumble has no dongle branch, so setups without a V2 rumble device
                // get no rumble, and a false realTime also skips sending.
                if ((realTime) &&
                        (this.aimForceOneRumblePlayerHidDevice != null) &&
                        (this.aimForceOneRumblePlayerHidDevice.getDeviceType().Equals(DeviceTypes.aimForceOneV2)))
                {
                    aimForceOneRumblePlayerHidDevice.realtimeRumble(motor, strength, duration);
                }
            }
            catch (System.Exception)
            {
                // nothing
            }
        }
    }
}
