/*
 * Loads the embedded gun pictures, checks that two DirectX DLLs are present, and rebuilds and
 * fills each player's configuration pages from what the connected devices report. Startup fills
 * three image arrays (gunImageV1, gunImageV2, gunImageAimtrak), each indexed by its enum, from
 * manifest resources. setPlayerGui removes every optional tab page, then re-adds only those whose
 * profile DTOs the player's aimtrak or aimForceOne device exposes. setAppliedValues copies EEPROM
 * profiles into the form and the per-player profile lists, and records the device path in
 * flaggedDeviceName whenever a profile is missing; setPlayerGui compares against that field and
 * shows a restart page instead. Timer handlers clear short-lived state or poll for duplicate
 * player IDs, and the DrawItem handlers paint owner-drawn tab headers from colour dictionaries
 * that the SetPlayer...TabHeader routines fill.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Selects player one, forces a device scan, loads all bitmaps, then checks for the DLLs.
        /// Any exception is reported through DisplayException and then rethrown, so the caller
        /// still sees the failure.
        /// </summary>
        private void Startup()
        {
            try
            {
                // These two calls run before any image is loaded, so at this point the image
                // arrays have not yet been filled by this method.
                playerSelected(Players.One);
                hidDeviceManager.checkForDeviceChange(true);

                // Load images
                Assembly reFormCalibrationAssembly = Assembly.GetExecutingAssembly();

                // V1 Gun images
                Stream imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlackBlack.png");
                // GetManifestResourceStream(Type, name) resolves the name relative to the type's
                // namespace, giving BranoLix_v2_Pro_Utility.Images.BlackBlack.png. A missing
                // resource yields a null stream, the Bitmap constructor then throws, and the catch
                // below reports and rethrows. The slot is the enum value cast to int, so array
                // positions follow the GunImagesV1 declaration, not the order of loading.
                gunImageV1[(int)GunImagesV1.BlackBlack] = new Bitmap(imageStream);

                // The same stream variable is reassigned for every resource. Each bitmap is stored
                // by enum index, so the variable only carries the latest stream.
                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlackWhite.png");
                gunImageV1[(int)GunImagesV1.BlackWhite] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlueBlack.png");
                gunImageV1[(int)GunImagesV1.BlueBlack] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlueWhite.png");
                gunImageV1[(int)GunImagesV1.BlueWhite] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.RedBlack.png");
                gunImageV1[(int)GunImagesV1.RedBlack] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.RedWhite.png");
                gunImageV1[(int)GunImagesV1.RedWhite] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.WhiteBlack.png");
                gunImageV1[(int)GunImagesV1.WhiteBlack] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.WhiteWhite.png");
                gunImageV1[(int)GunImagesV1.WhiteWhite] = new Bitmap(imageStream);

                // V2 gun images
                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlackBlackBlack.png");
                // V2 pictures use three-part colour names and go into gunImageV2, indexed by
                // GunImagesV2 in the same way as the V1 set.
                gunImageV2[(int)GunImagesV2.BlackBlackBlack] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlackBlackOrange.png");
                gunImageV2[(int)GunImagesV2.BlackBlackOrange] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlackWhiteBlack.png");
                gunImageV2[(int)GunImagesV2.BlackWhiteBlack] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlackWhiteOrange.png");
                gunImageV2[(int)GunImagesV2.BlackWhiteOrange] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlueBlackBlack.png");
                gunImageV2[(int)GunImagesV2.BlueBlackBlack] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlueBlackOrange.png");
                gunImageV2[(int)GunImagesV2.BlueBlackOrange] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlueWhiteBlack.png");
                gunImageV2[(int)GunImagesV2.BlueWhiteBlack] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.BlueWhiteOrange.png");
                gunImageV2[(int)GunImagesV2.BlueWhiteOrange] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.RedBlackBlack.png");
                gunImageV2[(int)GunImagesV2.RedBlackBlack] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.RedBlackOrange.png");
                gunImageV2[(int)GunImagesV2.RedBlackOrange] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.RedWhiteBlack.png");
                gunImageV2[(int)GunImagesV2.RedWhiteBlack] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.RedWhiteOrange.png");
                gunImageV2[(int)GunImagesV2.RedWhiteOrange] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.WhiteBlackBlack.png");
                gunImageV2[(int)GunImagesV2.WhiteBlackBlack] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.WhiteBlackOrange.png");
                gunImageV2[(int)GunImagesV2.WhiteBlackOrange] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.WhiteWhiteBlack.png");
                gunImageV2[(int)GunImagesV2.WhiteWhiteBlack] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.WhiteWhiteOrange.png");
                gunImageV2[(int)GunImagesV2.WhiteWhiteOrange] = new Bitmap(imageStream);

                // Aimtrak gun images
                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.AimtrakBlackRed.png");
                // The three Aimtrak pictures go into gunImageAimtrak, indexed by GunImagesAimtrak.
                gunImageAimtrak[(int)GunImagesAimtrak.AimtrakBlackRed] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.AimtrakBlueRed.png");
                gunImageAimtrak[(int)GunImagesAimtrak.AimtrakBlueRed] = new Bitmap(imageStream);

                imageStream = reFormCalibrationAssembly.GetManifestResourceStream(this.GetType(), "Images.AimtrakRedRed.png");
                gunImageAimtrak[(int)GunImagesAimtrak.AimtrakRedRed] = new Bitmap(imageStream);


                // Manage DLL files for transition to .NET 4.0
                if (!File.Exists("Microsoft.DirectX.DirectInput.dll"))
                {
                    // File.Exists with a bare file name checks the current working directory.
                    // Application.Exit asks the message loops to close and then returns, so the
                    // second check still runs and both messages can appear when both files are
                    // absent.
                    MessageBox.Show("Can's find Microsoft.DirectX.DirectInput.dll");
                    Application.Exit();
                }

                if (!File.Exists("Microsoft.DirectX.dll"))
                {
                    MessageBox.Show("Can's find Microsoft.DirectX.dll");
                    Application.Exit();
                }

            }
            catch (Exception ex)
            {
                // Reports the error with the method name, then uses a bare throw so the original
                // stack trace is kept for the caller.
                DisplayException("Startup", ex);
                throw;
            }
        }

        /// <summary>
        /// Rebuilds the tab sets for one player and returns how many aimtrak configuration devices
        /// that player has: 0 means none, and more than one means several guns share the ID. Only
        /// the first device in the list drives the pages. Every optional page is removed first and
        /// then only the matching pages are added back, so switching players never leaves stale
        /// pages behind.
        /// </summary>
        private int setPlayerGui(Players player)
        {
            // The tab controls are hidden while their pages are removed and re-added, then shown
            // again further down.
            tabControlGunConfiguration.Visible = false;
            tabControlForceFeedback.Visible = false;
            tabControlGameHooks.Visible = false;

            groupBoxForceFeedbackRecoilForce.Visible = false;
            groupBoxForceFeedbackVibrateForce.Visible = false;

            // Removing a page that is not currently in the collection does nothing, so this reset
            // is valid whatever pages the previous player left behind.
            tabControlGunConfiguration.TabPages.Remove(tabIRGain);
            tabControlGunConfiguration.TabPages.Remove(tabZAxis);
            tabControlGunConfiguration.TabPages.Remove(tabRawData);
            tabControlGunConfiguration.TabPages.Remove(tabCalibration);
            tabControlGunConfiguration.TabPages.Remove(tabControls);
            tabControlGunConfiguration.TabPages.Remove(tabColors);
            tabControlGunConfiguration.TabPages.Remove(tabRecoil);
            // tabRestartDevice is removed through Controls rather than TabPages. For a TabControl,
            // both collections remove the same child page.
            tabControlGunConfiguration.Controls.Remove(tabRestartDevice);

            tabControlForceFeedback.TabPages.Remove(ForceFeedbackRecoilTabPage);
            tabControlForceFeedback.TabPages.Remove(ForceFeedbackVibrateTabPage);
            tabControlForceFeedback.TabPages.Remove(ForceFeedbackPurchaseTabPage);
            tabControlForceFeedback.TabPages.Remove(tabRestartAimForrceOneDevice);
            tabControlForceFeedback.TabPages.Remove(ForceFeedbackRecoilHeatTabPage);

            tabControlGameHooksGameSettings.Controls.Remove(tabPageGameSettingsRecoil);
            tabControlGameHooksGameSettings.Controls.Remove(tabPageGameSettingsRumble);
            tabControlGameHooksGameSettings.Controls.Remove(tabPageGameSettingsNoAF1);

            GamesGunControlsNoAF1GroupBox.Visible = false;
            GamesGunControlsOverrideGroupBox.Visible = false;

            tabControlRecoilButtons.TabPages.Remove(ForceFeedbackSmallButtonRecoilTabPage);
            tabControlRecoilButtons.TabPages.Remove(ForceFeedbackLargeButtonRecoilTabPage);

            // See if this gun is a Aimtrak
            List<IHidDevice> deviceList;
            // Only index 0 of this list is used below. When two guns share a player ID, the page
            // set follows whichever device comes first.
            deviceList = hidDeviceManager.getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);
            IHidDevice hidDevice = null;
            IHidDevice hidAimForceOneDevice = null;

            if (deviceList.Count > 0)
            {
                hidDevice = deviceList[0];
                hidAimForceOneDevice = hidDeviceManager.getMatchingAimForceOneDevice(hidDevice);
            }
            else
            {
                List<IHidDevice> deviceAimForceOneList;
                deviceAimForceOneList = hidDeviceManager.getHidDevices(player, DeviceTypes.aimForceOne, DeviceTypes.configuration);

                if (deviceAimForceOneList.Count > 0)
                {
                    hidAimForceOneDevice = deviceAimForceOneList[0];
                }

            }

            buttonGunDetailsFfb.Enabled = false;
            buttonGunDetailsHooks.Enabled = false;
            buttonForceFeedbackApplyChanges.Visible = false;
            buttonForceFeedbackCancelChanges.Visible = false;

            // Both the device and its connection must exist for the force feedback pages to be
            // offered. A found device with no connection takes the purchase-page branch below.
            if (hidAimForceOneDevice != null && hidAimForceOneDevice.getHidDeviceConnection() != null)
            {
                labelPlayerTitleFfb.Visible = false;
                labelPlayerTitleHooks.Visible = false;
                // A null EEPROM result leads to the restart page. When it is non-null, which
                // recoil pages appear is decided by the defaults DTO, not by the EEPROM values.
                DeviceAimForceOneSettingsDTO aimForceOneEdeviceSettings =
                    (DeviceAimForceOneSettingsDTO)hidAimForceOneDevice.getEepromSettings();
                DeviceAimForceOneSettingsDTO aimForceOneDdeviceSettings =
                    (DeviceAimForceOneSettingsDTO)hidAimForceOneDevice.getDefaultSettings();

                if (aimForceOneEdeviceSettings != null)
                {
                    if (aimForceOneDdeviceSettings.getForceFeedbackRecoilProfileDTO() != null)
                    {
                        // The recoil and recoil-heat pages, the game recoil settings page and the
                        // override group are all added together, and only when the defaults carry
                        // a recoil profile.
                        tabControlForceFeedback.TabPages.Add(ForceFeedbackRecoilTabPage);
                        tabControlForceFeedback.TabPages.Add(ForceFeedbackRecoilHeatTabPage);

                        tabControlGameHooksGameSettings.Controls.Add(tabPageGameSettingsRecoil);
                        GamesGunControlsOverrideGroupBox.Visible = true;
                    }

                    if (aimForceOneDdeviceSettings.getForceFeedbackVibrateProfileDTO() != null)
                    {
                    }
                }
                // Old hardware without Eeprom Profiles!
                else
                {
                    tabControlForceFeedback.TabPages.Add(tabRestartAimForrceOneDevice);
                }

                // The home screen is refreshed only when the underlying HID device holds exactly
                // one device entry. The eight-way test below is true only when the FFB radio
                // button for this exact player is checked.
                if (hidAimForceOneDevice.getHidDeviceConnection().getHidDevice().getDevices().Count == 1)
                {
                    if ((radioButtonFfbPlayerOne.Checked && player.Equals(Players.One)) ||
                        (radioButtonFfbPlayerTwo.Checked && player.Equals(Players.Two)) ||
                        (radioButtonFfbPlayerThree.Checked && player.Equals(Players.Three)) ||
                        (radioButtonFfbPlayerFour.Checked && player.Equals(Players.Four)) ||
                        (radioButtonFfbPlayerFive.Checked && player.Equals(Players.Five)) ||
                        (radioButtonFfbPlayerSix.Checked && player.Equals(Players.Six)) ||
                        (radioButtonFfbPlayerSeven.Checked && player.Equals(Players.Seven)) ||
                        (radioButtonFfbPlayerEight.Checked && player.Equals(Players.Eight)))
                    {
                        // Passes false here, whereas the aimtrak branch below passes true for the
                        // same kind of refresh.
                        setAppliedHomeScreenForCurrentPlayer(false);
                    }
                }

                // The titles hidden at the start of this branch are shown again only after the
                // settings and the refresh above have run.
                labelPlayerTitleFfb.Visible = true;
                labelPlayerTitleHooks.Visible = true;
                buttonGunDetailsFfb.Enabled = true;
                buttonGunDetailsHooks.Enabled = true;
                buttonForceFeedbackApplyChanges.Visible = true;
                buttonForceFeedbackCancelChanges.Visible = true;

                groupBoxForceFeedbackRecoilForce.Enabled = true;
                textBoxForceFeedbackRecoilTriggerStrength.Visible = true;
                trackBarForceFeedbackRecoilTriggerStrength.Visible = true;
            }
            else
            {
                tabControlForceFeedback.TabPages.Add(ForceFeedbackPurchaseTabPage);
                tabControlForceFeedback.Visible = true;

                tabControlGameHooksGameSettings.Controls.Add(tabPageGameSettingsNoAF1);
                GamesGunControlsNoAF1GroupBox.Visible = true;
                GamesGunControlsOverrideGroupBox.Visible = false;

                groupBoxForceFeedbackRecoilForce.Enabled = false;
                textBoxForceFeedbackRecoilTriggerStrength.Visible = false;
                trackBarForceFeedbackRecoilTriggerStrength.Visible = false;
            }

            // These three are made visible in both branches, so the force feedback and game hook
            // tabs always show after this method.
            groupBoxForceFeedbackRecoilForce.Visible = true;
            tabControlForceFeedback.Visible = true;
            tabControlGameHooks.Visible = true;

            // Home screen controls are disabled here and re-enabled only in the aimtrak branch.
            // With no aimtrak device, they stay disabled and tabControlGunConfiguration stays
            // hidden.
            buttonGunDetails1.Enabled = false;
            radioButtonGunView1.Enabled = false;
            radioButtonControlsView1.Enabled = false;
            radioButtonSensorView1.Enabled = false;
            buttonHomeApplyChanges.Visible = false;
            buttonHomeCancelChanges.Visible = false;

            if (hidDevice != null && hidDevice.getHidDeviceConnection() != null)
            {
                labelPlayerTitle1.Visible = false;
                buttonSetGunId1.Enabled = false;

                // flaggedDeviceName must be non-null, because Equals is called on it. A device
                // whose path setAppliedValues flagged gets only the restart page, not the profile
                // pages.
                if (!flaggedDeviceName.Equals(hidDevice.getHidDeviceConnection().getDevicePathName()))
                {
                    DeviceSettingsDTO deviceSettings =
                        (DeviceSettingsDTO)hidDevice.getEepromSettings();
                    DeviceSettingsDTO deviceSettingsDefault =
                        (DeviceSettingsDTO)hidDevice.getDefaultSettings();

                    if (deviceSettings != null)
                    {
                        // The controls tab depends on the defaults DTO. The button label texts
                        // come from the EEPROM colour profile and are left unchanged when that
                        // profile is absent.
                        if (deviceSettingsDefault.getControlProfileDTO() != null)
                        {
                            tabControlGunConfiguration.TabPages.Add(tabControls);

                            // Set up V2 labels
                            if (deviceSettings.getColorProfileDTO() != null)
                            {
                                // A LightShot colour type gets Lt/Rt button labels; every other
                                // type gets Sm/Lg.
                                if (deviceSettings.getColorProfileDTO().Type == GunTypes.configurationGunV2TypeLightShot)
                                {
                                    labelSmallButton1.Text = "Lt Button:";
                                    labelLargeButton1.Text = "Rt Button:";
                                }
                                else
                                {
                                    labelSmallButton1.Text = "Sm Button:";
                                    labelLargeButton1.Text = "Lg Button:";
                                }
                            }

                        }

                        if (deviceSettingsDefault.getRecoilProfileDTO() != null)
                        {
                            // Checks the variable, not its connection, so an aimForceOne device
                            // found without a connection still suppresses the recoil tab.
                            if (hidAimForceOneDevice == null) // Turn off recoil tab with Aimforce association
                            {
                                tabControlGunConfiguration.TabPages.Add(tabRecoil);
                            }
                        }

                        if (deviceSettingsDefault.getIRGainProfileDTO() != null)
                        {
                            tabControlGunConfiguration.TabPages.Add(tabIRGain);
                        }

                        if (deviceSettingsDefault.getZAxisProfileDTO() != null)
                        {
                            tabControlGunConfiguration.TabPages.Add(tabZAxis);
                        }

                        if (deviceSettingsDefault.getCalibrationProfileDTO() != null)
                        {
                            tabControlGunConfiguration.TabPages.Add(tabCalibration);
                        }

                        // Needs both the control and the information profile in the EEPROM values.
                        // The test reduces to "not (Aimtrak and firmware starting with 1.)". For
                        // example, Aimtrak with 1.9 hides the raw data tab, Aimtrak with 2.0 shows
                        // it, and any other sensor type shows it.
                        if (deviceSettings.getControlProfileDTO() != null &&
                            deviceSettings.getInformationProfileDTO() != null)
                        {
                            string sensorType = deviceSettings.getInformationProfileDTO().sensorType;
                            string firmwareVersion = deviceSettings.getInformationProfileDTO().firmwareVersion;
                            if (!sensorType.Equals("Aimtrak") ||
                                 (sensorType.Equals("Aimtrak") && !firmwareVersion.StartsWith("1.")))
                            {
                                tabControlGunConfiguration.TabPages.Add(tabRawData);
                            }
                        }

                        // The colour tab depends on the EEPROM values, unlike the other tabs,
                        // which depend on the defaults.
                        if (deviceSettings.getColorProfileDTO() != null)
                        {
                            tabControlGunConfiguration.TabPages.Add(tabColors);
                        }
                    }
                    else
                    {
                        tabControlGunConfiguration.TabPages.Add(tabRestartDevice);
                    }
                }
                else
                {
                    tabControlGunConfiguration.TabPages.Add(tabRestartDevice);
                }

                // Same exact-player test as in the force feedback branch. The home screen is
                // refreshed only for the player currently chosen there.
                if ((radioButtonPlayerOne1.Checked && player.Equals(Players.One)) ||
                    (radioButtonPlayerTwo1.Checked && player.Equals(Players.Two)) ||
                    (radioButtonPlayerThree1.Checked && player.Equals(Players.Three)) ||
                    (radioButtonPlayerFour1.Checked && player.Equals(Players.Four)) ||
                    (radioButtonPlayerFive1.Checked && player.Equals(Players.Five)) ||
                    (radioButtonPlayerSix1.Checked && player.Equals(Players.Six)) ||
                    (radioButtonPlayerSeven1.Checked && player.Equals(Players.Seven)) ||
                    (radioButtonPlayerEight1.Checked && player.Equals(Players.Eight)))
                {
                    setAppliedHomeScreenForCurrentPlayer(true);
                }

                buttonGunDetails1.Enabled = true;
                radioButtonGunView1.Enabled = true;
                radioButtonControlsView1.Enabled = true;
                radioButtonSensorView1.Enabled = true;
                buttonHomeApplyChanges.Visible = true;
                buttonHomeCancelChanges.Visible = true;

                labelPlayerTitle1.Visible = true;
                // This method only ever enables the player radio buttons; it never disables them.
                radioButtonPlayerOne1.Enabled = true;
                radioButtonPlayerTwo1.Enabled = true;
                radioButtonPlayerThree1.Enabled = true;
                radioButtonPlayerFour1.Enabled = true;
                radioButtonPlayerFive1.Enabled = true;
                radioButtonPlayerSix1.Enabled = true;
                radioButtonPlayerSeven1.Enabled = true;
                radioButtonPlayerEight1.Enabled = true;
                buttonSetGunId1.Enabled = true;

                tabControlGunConfiguration.Visible = true;
            }
            // Returns the count from the first lookup, not from the aimForceOne fallback.
            return deviceList.Count;
        }

        /// <summary>
        /// Passing null makes the full overload read the settings from the device's EEPROM.
        /// </summary>
        private void setAppliedValues(Players playerEnum)
        {
            setAppliedValues(playerEnum, null);
        }

        /// <summary>
        /// Copies device profiles into the form and the per-player profile lists. A caller-supplied
        /// DTO replaces the EEPROM read, but the defaults still come from the device. The lists are
        /// indexed by (int)playerEnum - 1, so player values are expected to run from 1 up to the
        /// list length. Flagged devices skip the gun part entirely, but the force feedback part
        /// below still runs.
        /// </summary>
        private void setAppliedValues(Players playerEnum, DeviceSettingsDTO deviceSettingsValues)
        {
            // Set all form items on the Gun Configuration tab
            // 1. Control Profile
            // 2. IR Gain Profile
            // 3. Z-Axis Profile
            // 4. Calibration Profile
            // 5. Color Profile
            // 6. Recoil Profile

            List<IHidDevice> deviceList =
                hidDeviceManager.getHidDevices(playerEnum, DeviceTypes.aimtrak, DeviceTypes.configuration);

            // Apply gun values to the form
            if (deviceList.Count > 0 && deviceList[0].getHidDeviceConnection() != null &&
                !flaggedDeviceName.Equals(deviceList[0].getHidDeviceConnection().getDevicePathName()))
            {
                // Get EEPROM data stored on the gun
                if (deviceSettingsValues == null)
                {
                    // The EEPROM is read only when the caller gave no values.
                    deviceSettingsValues = (DeviceSettingsDTO)deviceList[0].getEepromSettings();
                }

                if (deviceSettingsValues != null)
                {
                    // Each profile is applied only when both the defaults and the values carry it.
                    // Any missing pair records this device path and player. For example, a device
                    // lacking only a Z-axis profile still gets its control and IR settings
                    // applied, gets flagged, and then carries on with calibration, colour and
                    // recoil.
                    DeviceSettingsDTO deviceSettingsDefaults = (DeviceSettingsDTO)deviceList[0].getDefaultSettings();

                    // Apply Control Profile values to form
                    if (deviceSettingsDefaults.getControlProfileDTO() != null && deviceSettingsValues.getControlProfileDTO() != null)
                    {
                        setAppliedGunControlValues(deviceSettingsValues.getControlProfileDTO(), playerEnum);
                        // Each per-player list keeps two named entries: "Default" from the device
                        // defaults and "Custom" from the current values.
                        controlProfiles[(int)playerEnum - 1].updateControlProfile("Default", deviceSettingsDefaults.getControlProfileDTO());
                        controlProfiles[(int)playerEnum - 1].updateControlProfile("Custom", deviceSettingsValues.getControlProfileDTO());
                    }
                    else
                    {
                        flaggedDeviceName = deviceList[0].getHidDeviceConnection().getDevicePathName();
                        // Every missing profile overwrites the same two fields, so only the most
                        // recent flagged device and player are kept.
                        flaggedPlayer = playerEnum;
                    }

                    // Apply IR Gain Profile values to form
                    if (deviceSettingsDefaults.getIRGainProfileDTO() != null && deviceSettingsValues.getIRGainProfileDTO() != null)
                    {
                        setAppliedIRGainValues(deviceSettingsValues.getIRGainProfileDTO(), playerEnum);
                        irGainProfiles[(int)playerEnum - 1].updateIRGainProfile("Default", deviceSettingsDefaults.getIRGainProfileDTO());
                        irGainProfiles[(int)playerEnum - 1].updateIRGainProfile("Custom", deviceSettingsValues.getIRGainProfileDTO());
                    }
                    else
                    {
                        flaggedDeviceName = deviceList[0].getHidDeviceConnection().getDevicePathName();
                        flaggedPlayer = playerEnum;
                    }

                    // Apply Z-Axis Profile values to form
                    if (deviceSettingsDefaults.getZAxisProfileDTO() != null && deviceSettingsValues.getZAxisProfileDTO() != null)
                    {
                        setAppliedZAxisValues(deviceSettingsValues.getZAxisProfileDTO(), playerEnum);
                        zAxisProfiles[(int)playerEnum - 1].updateZAxisProfile("Default", deviceSettingsDefaults.getZAxisProfileDTO());
                        zAxisProfiles[(int)playerEnum - 1].updateZAxisProfile("Custom", deviceSettingsValues.getZAxisProfileDTO());
                    }
                    else
                    {
                        flaggedDeviceName = deviceList[0].getHidDeviceConnection().getDevicePathName();
                        flaggedPlayer = playerEnum;
                    }

                    // Apply Calibration Profile values to form
                    if (deviceSettingsDefaults.getCalibrationProfileDTO() != null && deviceSettingsValues.getCalibrationProfileDTO() != null)
                    {
                        // Calibration values update the form only; unlike the other profiles, no
                        // per-player profile list is updated.
                        setAppliedCalibrationValues(deviceSettingsValues.getCalibrationProfileDTO(), playerEnum);
                    }
                    else
                    {
                        flaggedDeviceName = deviceList[0].getHidDeviceConnection().getDevicePathName();
                        flaggedPlayer = playerEnum;
                    }

                    deviceSettingsValues.getControlProfileDTO();
                    // Apply V2 Color values to form (if present)

                    if (deviceSettingsDefaults.getColorProfileDTO() != null && deviceSettingsValues.getColorProfileDTO() != null)
                    {
                        setAppliedColorValues(deviceSettingsValues.getColorProfileDTO(), playerEnum);
                        colorProfiles[(int)playerEnum - 1].updateColorProfile("Default", deviceSettingsDefaults.getColorProfileDTO());
                        colorProfiles[(int)playerEnum - 1].updateColorProfile("Custom", deviceSettingsValues.getColorProfileDTO());
                    }
                    else
                    {
                        flaggedDeviceName = deviceList[0].getHidDeviceConnection().getDevicePathName();
                        flaggedPlayer = playerEnum;
                    }

                    // Apply Recoil Profile values to form
                    if (deviceSettingsDefaults.getRecoilProfileDTO() != null && deviceSettingsValues.getRecoilProfileDTO() != null)
                    {
                        setAppliedRecoilValues(deviceSettingsValues.getRecoilProfileDTO(), playerEnum);
                        recoilProfiles[(int)playerEnum - 1].updateRecoilProfile("Default", deviceSettingsDefaults.getRecoilProfileDTO());
                        recoilProfiles[(int)playerEnum - 1].updateRecoilProfile("Custom", deviceSettingsValues.getRecoilProfileDTO());
                    }
                    else
                    {
                        flaggedDeviceName = deviceList[0].getHidDeviceConnection().getDevicePathName();
                        flaggedPlayer = playerEnum;
                    }

                }
                else
                {
                    // An empty EEPROM read flags the device, which makes setPlayerGui offer the
                    // restart page for it.
                    flaggedDeviceName = deviceList[0].getHidDeviceConnection().getDevicePathName();
                    flaggedPlayer = playerEnum;
                }
            }

            // Force Feedback
            List<IHidDevice> deviceListForceFeedback = hidDeviceManager.getHidDevices(playerEnum, DeviceTypes.aimForceOne, DeviceTypes.configuration);

            // This part does not check flaggedDeviceName, so the force feedback values load even
            // when the gun's device path is flagged.
            if (deviceListForceFeedback.Count > 0 && deviceListForceFeedback[0].getHidDeviceConnection() != null)
            {
                // Get EEPROM data stored on the gun
                DeviceAimForceOneSettingsDTO deviceSettingsAimForceOneValues = (DeviceAimForceOneSettingsDTO)deviceListForceFeedback[0].getEepromSettings();

                // Apply Default values to form
                if (deviceSettingsAimForceOneValues != null)
                {
                    DeviceAimForceOneSettingsDTO deviceSettingsAimForceOneDefaults = (DeviceAimForceOneSettingsDTO)deviceListForceFeedback[0].getDefaultSettings();
                    // Same rule as for the gun profiles: the recoil and vibrate profiles each need
                    // both the defaults and the values, and either one missing flags this device's
                    // path.
                    if (deviceSettingsAimForceOneDefaults.getForceFeedbackRecoilProfileDTO() != null && deviceSettingsAimForceOneValues.getForceFeedbackRecoilProfileDTO() != null)
                    {
                        setAppliedForceFeedbackRecoilValues(deviceSettingsAimForceOneValues.getForceFeedbackRecoilProfileDTO(), playerEnum);
                        forceFeedbackRecoilProfiles[(int)playerEnum - 1].updateForceFeedbackRecoilProfile("Default", deviceSettingsAimForceOneDefaults.getForceFeedbackRecoilProfileDTO());
                        forceFeedbackRecoilProfiles[(int)playerEnum - 1].updateForceFeedbackRecoilProfile("Custom", deviceSettingsAimForceOneValues.getForceFeedbackRecoilProfileDTO());
                    }
                    else
                    {
                        flaggedDeviceName = deviceListForceFeedback[0].getHidDeviceConnection().getDevicePathName();
                        flaggedPlayer = playerEnum;
                    }

                    if (deviceSettingsAimForceOneDefaults.getForceFeedbackVibrateProfileDTO() != null && deviceSettingsAimForceOneValues.getForceFeedbackVibrateProfileDTO() != null)
                    {
                        setAppliedForceFeedbackVibrateValues(deviceSettingsAimForceOneValues.getForceFeedbackVibrateProfileDTO(), playerEnum);
                        forceFeedbackVibrateProfiles[(int)playerEnum - 1].updateForceFeedbackVibrateProfile("Default", deviceSettingsAimForceOneDefaults.getForceFeedbackVibrateProfileDTO());
                        forceFeedbackVibrateProfiles[(int)playerEnum - 1].updateForceFeedbackVibrateProfile("Custom", deviceSettingsAimForceOneValues.getForceFeedbackVibrateProfileDTO());
                    }
                    else
                    {
                        flaggedDeviceName = deviceListForceFeedback[0].getHidDeviceConnection().getDevicePathName();
                        flaggedPlayer = playerEnum;
                    }
                }
                else
                {
                    // A missing EEPROM read on the force feedback device flags its path, replacing
                    // any gun path flagged above.
                    flaggedDeviceName = deviceListForceFeedback[0].getHidDeviceConnection().getDevicePathName();
                    flaggedPlayer = playerEnum;
                }
            }
        }


        /// <summary>
        /// Runs the EEPROM-reading overload once for every Players value, in enum order.
        /// </summary>
        private void setAppliedValues()
        {
            foreach (Players player in Enum.GetValues(typeof(Players)))
            {
                setAppliedValues(player);
            }
        }

        private void OnTabDetectionWaitTimedEvent(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Ends the detection wait window. The flag is cleared before the timer is stopped.
            tabDetectionTimerEnabled = false;
            tabDetetionWaitTimer.Stop();
        }

        private void OnPlayerChangesInProgressWaitTimedEvent(Object sender, System.Timers.ElapsedEventArgs e)
        {
            playerChangesInProgressWaitTimer.Stop();
            // Replaces the list with a new empty one, dropping every player marked as having
            // changes in progress.
            playerChangesInProgress = new List<Players>();
        }

        /// <summary>
        /// Stops the timer first and restarts it at the end. MessageBox.Show blocks, so no new poll
        /// starts while a warning is still open.
        /// </summary>
        private void OnRecoilRestartOnSamePlayerIdsWaitTimedEvent(Object sender, System.Timers.ElapsedEventArgs e)
        {
            recoilRestartOnSamePlayerIdsWaitTimer.Stop();
            foreach (Players player in Enum.GetValues(typeof(Players)))
            {
                List<IHidDevice> deviceList;
                deviceList = hidDeviceManager.getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);
                // Each player with more than one gun is warned once and remembered in the list.
                // When the count drops back to exactly one, the player is removed and recoil is
                // restarted. A count of 0 leaves a remembered player in the list. For example,
                // counts of 2, 2 and then 1 give one warning, then one startRecoil call.
                if (deviceList.Count > 1)
                {
                    if (!recoilRestartOnSamePlayerIdsList.Contains(player))
                    {
                        recoilRestartOnSamePlayerIdsList.Add(player);
                        MessageBox.Show("Problem: \n\n" + deviceList.Count + " guns are set to Player " + player + "!\n\nChange Gun ID for Player " + player + " to fix the issue!");
                    }
                }
                else if (deviceList.Count == 1 && recoilRestartOnSamePlayerIdsList.Contains(player))
                {
                    recoilRestartOnSamePlayerIdsList.Remove(player);
                    startRecoil(player);
                }
            }


            recoilRestartOnSamePlayerIdsWaitTimer.Start();
        }

        // Routine to set the tab color of the Players Tab
        private void SetPlayersTabHeader(string page, Color color)
        {
            // Replaces or inserts the colour under the page text. Invalidate makes the tab control
            // repaint, so its DrawItem handler reads the new colour.
            if (MameAutomaticConfigurationPlayersTabColors.ContainsKey(page))
            {
                MameAutomaticConfigurationPlayersTabColors.Remove(page);
            }
            MameAutomaticConfigurationPlayersTabColors[page] = color;
            MameAutoConfigPlayersTabControl.Invalidate();
        }
        // Routine to set the tab color of the Player 1 custom tab
        private void SetPlayer1TabHeader(string page, Color color)
        {
            // Same pattern as the players routine, for the player 1 custom tab control and its own
            // colour dictionary.
            if (MameAutomaticConfigurationPlayer1TabColors.ContainsKey(page))
            {
                MameAutomaticConfigurationPlayer1TabColors.Remove(page);
            }
            MameAutomaticConfigurationPlayer1TabColors[page] = color;
            MameAutoConfigurationCustomPlayer1TabControl.Invalidate();
        }

        // Routine to set the tab color of the Player 2 custom tab
        private void SetPlayer2TabHeader(string page, Color color)
        {
            if (MameAutomaticConfigurationPlayer2TabColors.ContainsKey(page))
            {
                MameAutomaticConfigurationPlayer2TabColors.Remove(page);
            }
            MameAutomaticConfigurationPlayer2TabColors[page] = color;
            MameAutoConfigurationCustomPlayer2TabControl.Invalidate();
        }

        // Routine to set the tab color of the Player 3 custom tab
        private void SetPlayer3TabHeader(string page, Color color)
        {
            if (MameAutomaticConfigurationPlayer3TabColors.ContainsKey(page))
            {
                MameAutomaticConfigurationPlayer3TabColors.Remove(page);
            }
            MameAutomaticConfigurationPlayer3TabColors[page] = color;
            MameAutoConfigurationCustomPlayer3TabControl.Invalidate();
        }

        // Routine to set the tab color of the Player 4 custom tab
        private void SetPlayer4TabHeader(string page, Color color)
        {
            if (MameAutomaticConfigurationPlayer4TabColors.ContainsKey(page))
            {
                MameAutomaticConfigurationPlayer4TabColors.Remove(page);
            }
            MameAutomaticConfigurationPlayer4TabColors[page] = color;
            MameAutoConfigurationCustomPlayer4TabControl.Invalidate();
        }

        // Routine to set the tab color of the Player 5 custom tab
        private void SetPlayer5TabHeader(string page, Color color)
        {
            if (MameAutomaticConfigurationPlayer5TabColors.ContainsKey(page))
            {
                MameAutomaticConfigurationPlayer5TabColors.Remove(page);
            }
            MameAutomaticConfigurationPlayer5TabColors[page] = color;
            MameAutoConfigurationCustomPlayer5TabControl.Invalidate();
        }

        // Routine to set the tab color of the Player 6 custom tab
        private void SetPlayer6TabHeader(string page, Color color)
        {
            if (MameAutomaticConfigurationPlayer6TabColors.ContainsKey(page))
            {
                MameAutomaticConfigurationPlayer6TabColors.Remove(page);
            }
            MameAutomaticConfigurationPlayer6TabColors[page] = color;
            MameAutoConfigurationCustomPlayer6TabControl.Invalidate();
        }



        /// <summary>
        /// Colours are looked up by tab text, so every page's text needs an entry, or the
        /// dictionary indexer throws. The selected tab is drawn white unless its colour is red.
        /// Text is centred: with bounds 100 wide and text 60 wide, it starts 20 in from the left,
        /// and the +1 moves it down one pixel.
        /// </summary>
        private void MameAutoConfigurationCustomPlayers_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            if (e.Index < 0) // happen when no items at all
                return;

            TabPage g = MameAutoConfigPlayersTabControl.TabPages[e.Index];
            Color c = MameAutomaticConfigurationPlayersTabColors[g.Text];
            if (c != Color.Red && MameAutoConfigPlayersTabControl.SelectedIndex == e.Index)
            {
                c = Color.White;
            }
            using (Brush br = new SolidBrush(c))
            {
                e.Graphics.FillRectangle(br, e.Bounds);
                SizeF sz = e.Graphics.MeasureString(MameAutoConfigPlayersTabControl.TabPages[e.Index].Text, e.Font);
                e.Graphics.DrawString(MameAutoConfigPlayersTabControl.TabPages[e.Index].Text, e.Font, Brushes.Black, e.Bounds.Left + (e.Bounds.Width - sz.Width) / 2, e.Bounds.Top + (e.Bounds.Height - sz.Height) / 2 + 1);
            }
        }

        /// <summary>
        /// Unlike the players handler, there is no selected-tab override here, so every tab is
        /// painted with its dictionary colour.
        /// </summary>
        private void MameAutoConfigurationCustomPlayer1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            if (e.Index < 0) // happen when no items at all
                return;

            TabPage g = MameAutoConfigurationCustomPlayer1TabControl.TabPages[e.Index];
            Color c = MameAutomaticConfigurationPlayer1TabColors[g.Text];
            using (Brush br = new SolidBrush(c))
            {
                e.Graphics.FillRectangle(br, e.Bounds);
                SizeF sz = e.Graphics.MeasureString(MameAutoConfigurationCustomPlayer1TabControl.TabPages[e.Index].Text, e.Font);
                e.Graphics.DrawString(MameAutoConfigurationCustomPlayer1TabControl.TabPages[e.Index].Text, e.Font, Brushes.Black, e.Bounds.Left + (e.Bounds.Width - sz.Width) / 2, e.Bounds.Top + (e.Bounds.Height - sz.Height) / 2 + 1);
            }
        }

        /// <summary>
        /// Same as the player 1 handler, but using the player 2 tab control and the player 2 colour
        /// dictionary.
        /// </summary>
        private void MameAutoConfigurationCustomPlayer2_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            if (e.Index < 0) // happen when no items at all
                return;

            TabPage g = MameAutoConfigurationCustomPlayer2TabControl.TabPages[e.Index];
            Color c = MameAutomaticConfigurationPlayer2TabColors[g.Text];
            using (Brush br = new SolidBrush(c))
            {
                e.Graphics.FillRectangle(br, e.Bounds);
                SizeF sz = e.Graphics.MeasureString(MameAutoConfigurationCustomPlayer2TabControl.TabPages[e.Index].Text, e.Font);
                e.Graphics.DrawString(MameAutoConfigurationCustomPlayer2TabControl.TabPages[e.Index].Text, e.Font, Brushes.Black, e.Bounds.Left + (e.Bounds.Width - sz.Width) / 2, e.Bounds.Top + (e.Bounds.Height - sz.Height) / 2 + 1);
            }
        }
    }
}
