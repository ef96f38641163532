/*
 * Runs a three-shot light-gun calibration in a maximized form. The constructor takes the first
 * matching device, saves its trigger, tracking and IR gain settings, and writes calibration values
 * to its EEPROM. Each buttonClick call reads coordinates from the device and moves through
 * bottom-middle, upper-left and upper-right, storing the readings in calibrationProfileDTO and
 * starting a CrosshairWorker thread for the next target. The form passes itself to that worker;
 * setCrosshairLocation and enableExitAndRetryButtons move updates onto the UI thread, and the
 * shared finished flag decides both whether a shot is taken and whether a new worker may start.
 * Apply writes the profile and the restored settings back, exit writes back only the restored
 * settings, and restart resets the sequence.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;

namespace BranoLix_v2_Pro_Utility
{
    public partial class FullScreenCalibrationForm : Form
    {

        /// <summary>
        /// Lets setCrosshairLocation call itself again on the UI thread through Invoke when a
        /// worker thread calls it.
        /// </summary>
        public delegate void CrosshairLocationDelegate(PictureBox pictureBox, Point location, Label label, String text);
        /// <summary>
        /// Lets enableExitAndRetryButtons call itself again on the UI thread through Invoke.
        /// </summary>
        public delegate void EnableExitAndRetryButtonsDelegate(); 

        /// <summary>
        /// Holds the distance reading from the accepted bottom shot. Restart sets it back to 0.
        /// </summary>
        int offset = 0;
        /// <summary>
        /// Step markers: -1 means the point is not captured yet and 1 means it is. buttonClick
        /// tests bottomMiddle, then upperLeftCorner, then upperRightCorner, so the first one that
        /// is still negative decides which target a shot belongs to.
        /// </summary>
        int upperLeftCorner = -1;
        int upperRightCorner = -1;
        int bottomMiddle = -1;
        /// <summary>
        /// Collects the three readings and the distance. Exit sets it to null, and
        /// getCalibrationProfile then returns that null.
        /// </summary>
        CalibrationProfileDTO calibrationProfileDTO = new CalibrationProfileDTO();
        IHidDevice playerHidDevice;
        CoordinatesDTO coordinatesDTO;
        DeviceSettingsDTO deviceSettingsDTO;
        HidDeviceManager hidDeviceManager;
        Players playerEnum;
        /// <summary>
        /// Read once in the constructor so that apply and exit can write them back. Restart does
        /// not read them again, so they always hold the values from before this form opened.
        /// </summary>
        int originalOnscreenTrigger;
        int originalOffscreenTrigger;
        int originalTracking;
        Boolean originalIrGainAutomatic;
        Boolean originalIrGainManual;
        int originalIrGain;
        /// <summary>
        /// A "Finished" message sets this flag on the caller's thread before any marshalling, so it
        /// is volatile to make that write visible to the UI thread. It starts true so that the
        /// first shot is accepted without a running worker.
        /// </summary>
        volatile bool finished = true;
        /// <summary>
        /// One worker object is reused by every thread that either overload of
        /// startCoordinatesThread starts.
        /// </summary>
        CrosshairWorker crosshairsWorker = new CrosshairWorker();
        Thread crosshairWorkerThread;

        /// <summary>
        /// Takes element 0 of the device list before the controls exist. An empty list throws from
        /// the List indexer, so the form is never built.
        /// </summary>
        public FullScreenCalibrationForm(HidDeviceManager hidDeviceManager, Players playerEnum)
        {
            this.hidDeviceManager = hidDeviceManager;
            this.playerEnum = playerEnum;
            List<IHidDevice> playerHidDevices = hidDeviceManager.getHidDevices(playerEnum, 
                DeviceTypes.aimtrak, DeviceTypes.configuration);
            playerHidDevice = playerHidDevices[0];
            InitializeComponent();
            crosshairPictureBox.Visible = true;
            StatusLabel.Text = "";
            ShootingDirectionsLabel.Text = "Shoot at Bottom Crosshair";
            setTextCentered();
            // Places the two buttons 120 pixels either side of the horizontal centre. For example,
            // a 920-wide client area and a 224-wide button give (920-224)/2 = 348, so 468 for exit
            // and 228 for restart.
            cancelCalibrationButton.Left = (this.ClientSize.Width - cancelCalibrationButton.Width) / 2 + 120;
            cancelCalibrationButton.Top = (this.ClientSize.Height - cancelCalibrationButton.Height) / 2;
            startCalibrationOverButton.Left = (this.ClientSize.Width - startCalibrationOverButton.Width) / 2 - 120;
            startCalibrationOverButton.Top = (this.ClientSize.Height - startCalibrationOverButton.Height) / 2;
            crosshairPictureBox.Location = new Point((ClientSize.Width - crosshairPictureBox.Width) / 2,
                (ClientSize.Height - crosshairPictureBox.Height) / 2);

            // Turns off the onscreen trigger, sets the offscreen trigger to external and sets
            // tracking to 0. The original values are saved first so they can be restored.
            deviceSettingsDTO = (DeviceSettingsDTO)playerHidDevice.getEepromSettings();
            ControlProfileDTO controlProfileDTO = deviceSettingsDTO.getControlProfileDTO();
            originalOnscreenTrigger = controlProfileDTO.OnscreenTrigger;
            originalOffscreenTrigger = controlProfileDTO.OffscreenTrigger;
            originalTracking = controlProfileDTO.Tracking;
            controlProfileDTO.OnscreenTrigger = (int)ControlProfileDTO.Onscreen.Disabled;
            controlProfileDTO.OffscreenTrigger = (int)ControlProfileDTO.Offscreen.External;
            controlProfileDTO.Tracking = 0;
            deviceSettingsDTO.setControlProfileDTO(controlProfileDTO);

            // Forces manual IR gain at level 3. buttonClick raises it to 4 when a shot reads as
            // too close or too far, and sets it back to 3 when a shot is accepted.
            IRGainProfileDTO irGainProfileDTO = deviceSettingsDTO.getIRGainProfileDTO();
            originalIrGainAutomatic = irGainProfileDTO.irGainAutomatic;
            originalIrGainManual = irGainProfileDTO.irGainManual;
            originalIrGain = irGainProfileDTO.irGain;
            irGainProfileDTO.irGainAutomatic = false;
            irGainProfileDTO.irGainManual = true;
            irGainProfileDTO.irGain = 3;
            deviceSettingsDTO.setIRGainProfileDTO(irGainProfileDTO);

            // Sends both changed profiles to the device in a single EEPROM write.
            playerHidDevice.setEepromSettings(deviceSettingsDTO);
        }

        /// <summary>
        /// Starts a worker only while finished is true, and clears the flag first, so a call made
        /// while a worker is still running is ignored. position is 0, 1 or 2, matching the bottom,
        /// upper-left and upper-right branches of buttonClick.
        /// </summary>
        public void startCoordinatesThread(int position)
        {
            if (finished)
            {
                finished = false;
                crosshairWorkerThread = new Thread(() => crosshairsWorker.DoWork(position, this.ClientSize,
                    crosshairPictureBox, this, null, Players.Unset, null));
                // A background thread does not keep the process alive after the form and the app
                // close.
                crosshairWorkerThread.IsBackground = true;
                crosshairWorkerThread.Start();
                while(!crosshairWorkerThread.IsAlive);
            }
        }

        /// <summary>
        /// Used only after apply. It passes the device manager, player and directions label to the
        /// worker. Unlike the other overload, it neither checks nor clears finished.
        /// </summary>
        public void startCoordinatesThread(HidDeviceManager hidDeviceManager, Players playerEnum)
        {
            crosshairWorkerThread = new Thread(() => crosshairsWorker.DoWork(0, this.ClientSize,
                crosshairPictureBox, this, hidDeviceManager, playerEnum, ShootingDirectionsLabel));
            crosshairWorkerThread.IsBackground = true;
            crosshairWorkerThread.Start();
            while (!crosshairWorkerThread.IsAlive);
        }

        /// <summary>
        /// Called off the UI thread, Invoke runs this method again on the UI thread, which enables
        /// both buttons. If the form's handle is already gone, Invoke throws
        /// InvalidOperationException and the method returns without doing anything.
        /// </summary>
        public void enableExitAndRetryButtons()
        {
            if (cancelCalibrationButton.InvokeRequired)
            {
                try
                {
                    this.Invoke(new EnableExitAndRetryButtonsDelegate(enableExitAndRetryButtons));
                }
                catch (InvalidOperationException)
                {
                    return;
                }
            }
            else
            {
                cancelCalibrationButton.Enabled = true;
            }
            if (startCalibrationOverButton.InvokeRequired)
            {
                try
                {
                    this.Invoke(new EnableExitAndRetryButtonsDelegate(enableExitAndRetryButtons));
                }
                catch (InvalidOperationException)
                {
                    return;
                }
            }
            else
            {
                startCalibrationOverButton.Enabled = true;
            }
        }

        /// <summary>
        /// The text "Finished" only sets the flag and returns; it never reaches the UI. Other calls
        /// are marshalled to the UI thread. There, an X of -1 leaves the crosshair where it is, and
        /// a null label leaves the text unchanged.
        /// </summary>
        public void setCrosshairLocation(PictureBox pictureBox, Point location, Label label, String text)
        {
            if (text != null && text.Equals("Finished"))
            {
                finished = true;
                return;
            }
            if (pictureBox.InvokeRequired)
            {
                try
                {
                    // After the form has closed, this Invoke can throw InvalidOperationException,
                    // which is caught just below.
                    this.Invoke(new CrosshairLocationDelegate(setCrosshairLocation),
                        new object[] { pictureBox, location, label, text});
                }
                catch (InvalidOperationException)
                {
                    //Do nothing, form close has been called, we are trying to update after that event.
                }
            }
            else
            {
                if (location.X != -1)
                {
                    pictureBox.Location = location;
                }
                if (label != null)
                {
                    label.Text = text;
                    setTextCentered();
                }
            }
        }

        /// <summary>
        /// Does nothing while a worker is running (finished is false). A rejected shot updates the
        /// messages and starts the worker again at the same position without moving the step
        /// markers.
        /// </summary>
        public void buttonClick()
        {
            if (finished)
            {
                coordinatesDTO = playerHidDevice.getCoordinates();
                if (bottomMiddle < 0)
                {
                    // For the bottom target, Y alone equal to 1023 counts as off screen. The
                    // corner targets need both X and Y equal to 1023.
                    if (coordinatesDTO.getYCoordinate() == 1023)
                    {
                        ShootingDirectionsLabel.Text = "Shoot at Bottom Crosshair Again";
                        StatusLabel.Text = "(Pointing Off Screen)";
                        setTextCentered();
                        startCoordinatesThread(0);
                        return;
                    }
                    
                    // A distance below 6 or a status of 0 rejects the shot. The distance and
                    // brightness are still shown in the hidden text boxes.
                    if (coordinatesDTO.getDistance() < 6 || coordinatesDTO.getStatus() == 0)
                    {
                        ShootingDirectionsLabel.Text = "Shoot at Bottom Crosshair Again";
                        StatusLabel.Text = "(Too Close to Screen)";
                        setTextCentered();
                        AdvancedCalibrationBkTextBox.Text = coordinatesDTO.getDistance() + "";
                        AdvancedCalibrationBbTextBox.Text = coordinatesDTO.getBrightness() + "";
                        startCoordinatesThread(0);
                        return;
                    }

                    // Reached only when the distance is 6 or more and the status is not 0. A
                    // distance of 255 raises the gain to 4, writes it to the EEPROM and asks for
                    // another shot.
                    if (coordinatesDTO.getDistance() == 255)
                    {
                        IRGainProfileDTO farIrGain = deviceSettingsDTO.getIRGainProfileDTO();
                        farIrGain.irGain = 4;
                        deviceSettingsDTO.setIRGainProfileDTO(farIrGain);
                        playerHidDevice.setEepromSettings(deviceSettingsDTO);
                        ShootingDirectionsLabel.Text = "Shoot at Bottom Crosshair Again";
                        StatusLabel.Text = "(Too Close or Far from Screen)";
                        setTextCentered();
                        AdvancedCalibrationBkTextBox.Text = coordinatesDTO.getDistance() + "";
                        AdvancedCalibrationBbTextBox.Text = coordinatesDTO.getBrightness() + "";
                        startCoordinatesThread(0);
                        return;
                    }

                    // The distance check is always true here, because 255 has already returned
                    // above. Status 3 gets the same treatment: gain 4 and a retry.
                    if (coordinatesDTO.getDistance() != 255 && coordinatesDTO.getStatus() == 3)
                    {
                        IRGainProfileDTO statusIrGain = deviceSettingsDTO.getIRGainProfileDTO();
                        statusIrGain.irGain = 4;
                        deviceSettingsDTO.setIRGainProfileDTO(statusIrGain);
                        playerHidDevice.setEepromSettings(deviceSettingsDTO);
                        ShootingDirectionsLabel.Text = "Shoot at Bottom Crosshair Again";
                        StatusLabel.Text = "(Too Close or Far from Screen)";
                        setTextCentered();
                        startCoordinatesThread(0);
                        return;
                    }

                    // An accepted shot sets the gain back to 3 and writes it. If the IR gain
                    // profile is null, nothing is recorded and no worker starts, so the bottom
                    // step stays open and finished stays true.
                    IRGainProfileDTO irGain = deviceSettingsDTO.getIRGainProfileDTO();
                    if (irGain != null)
                    {
                        irGain.irGain = 3;
                        deviceSettingsDTO.setIRGainProfileDTO(irGain);
                        playerHidDevice.setEepromSettings(deviceSettingsDTO);

                        bottomMiddle = 1;
                        ShootingDirectionsLabel.Text = "Shoot at Upper Left Crosshair";
                        StatusLabel.Text = "";
                        setTextCentered();
                        AdvancedCalibrationByTextBox.Text = coordinatesDTO.getYCoordinate() + "";
                        AdvancedCalibrationBkTextBox.Text = coordinatesDTO.getDistance() + "";
                        AdvancedCalibrationBbTextBox.Text = coordinatesDTO.getBrightness() + "";
                        calibrationProfileDTO.calBottomMiddle = coordinatesDTO.getYCoordinate();
                        offset = coordinatesDTO.getDistance();
                        // The cast keeps the low 8 bits. Distances here lie between 6 and 254, so
                        // the value is unchanged.
                        calibrationProfileDTO.distance = (byte)offset;
                        startCoordinatesThread(1);
                    }
                }
                else if (upperLeftCorner < 0)
                {
                    // Only the exact pair 1023,1023 counts as off screen. A reading with just one
                    // axis at 1023 is accepted as the corner.
                    if (coordinatesDTO.getXCoordinate() == 1023 && coordinatesDTO.getYCoordinate() == 1023)
                    {
                        ShootingDirectionsLabel.Text = "Shoot at Upper Left Crosshair Again";
                        StatusLabel.Text = "(Pointing Off Screen)";
                        setTextCentered();
                        startCoordinatesThread(1);
                        return;
                    }

                    upperLeftCorner = 1;
                    ShootingDirectionsLabel.Text = "Shoot at Upper Right Crosshair";
                    StatusLabel.Text = "";
                    setTextCentered();
                    AdvancedCalibrationUlxTextBox.Text = coordinatesDTO.getXCoordinate() + "";
                    AdvancedCalibrationUlyTextBox.Text = coordinatesDTO.getYCoordinate() + "";
                    AdvancedCalibrationUlkTextBox.Text = coordinatesDTO.getDistance() + "";
                    calibrationProfileDTO.xCalTopLeft = coordinatesDTO.getXCoordinate();
                    calibrationProfileDTO.yCalTopLeft = coordinatesDTO.getYCoordinate();
                    startCoordinatesThread(2);
                }
                else if (upperRightCorner < 0)
                {
                    if (coordinatesDTO.getXCoordinate() == 1023 && coordinatesDTO.getYCoordinate() == 1023)
                    {
                        ShootingDirectionsLabel.Text = "Shoot at Upper Right Crosshair Again";
                        StatusLabel.Text = "(Pointing Off Screen)";
                        setTextCentered();
                        startCoordinatesThread(2);
                        return;
                    }

                    // The last step starts no worker, so finished stays true. Later buttonClick
                    // calls match no branch and do nothing until a restart resets the markers.
                    upperRightCorner = 1;
                    ShootingDirectionsLabel.Text = "Click Apply Calibration Button to Finish";
                    StatusLabel.Text = "";
                    setTextCentered();
                    AdvancedCalibrationUrxTextBox.Text = coordinatesDTO.getXCoordinate() + "";
                    AdvancedCalibrationUryTextBox.Text = coordinatesDTO.getYCoordinate() + "";
                    AdvancedCalibrationUrkTextBox.Text = coordinatesDTO.getDistance() + "";
                    calibrationProfileDTO.xCalTopRight = coordinatesDTO.getXCoordinate();
                    calibrationProfileDTO.yCalTopRight = coordinatesDTO.getYCoordinate();
                    ApplyAndRestartButton.Visible = true;
                    crosshairPictureBox.Visible = false;
                }

            }
        }

        /// <summary>
        /// Centres both labels horizontally, the directions 100 pixels above the middle and the
        /// status 100 below it. For example, a 145x39 label in a 920x654 area gets Left (920-145)/2
        /// = 387 and Top (654-39)/2 - 100 = 207. AutoSize labels change width with their text, so
        /// this runs after every text change.
        /// </summary>
        private void setTextCentered()
        {
            ShootingDirectionsLabel.Left = (this.ClientSize.Width - ShootingDirectionsLabel.Width) / 2;
            ShootingDirectionsLabel.Top = (this.ClientSize.Height - ShootingDirectionsLabel.Height) / 2 - 100;
            StatusLabel.Left = (this.ClientSize.Width - StatusLabel.Width) / 2;
            StatusLabel.Top = (this.ClientSize.Height - StatusLabel.Height) / 2 + 100;
        }

        /// <summary>
        /// Returns null after exit. After a restart it returns the new, empty profile.
        /// </summary>
        public CalibrationProfileDTO getCalibrationProfile()
        {
            return calibrationProfileDTO;
        }

        /// <summary>
        /// Counts the devices first so that a change in the count during the two-second pause can
        /// be detected. Thread.Sleep runs on the UI thread, so the form does not respond during
        /// that time.
        /// </summary>
        private void ApplyAndRestartButton_Click(object sender, EventArgs e)
        {
            int hidDeviceCount = hidDeviceManager.getHidDevices(playerEnum, 
                DeviceTypes.aimtrak, DeviceTypes.configuration).Count;

            ApplyAndRestartButton.Visible = false;
            cancelCalibrationButton.Enabled = false;
            startCalibrationOverButton.Enabled = false;
            Thread.Sleep(2000);

            if (calibrationProfileDTO != null && deviceSettingsDTO != null)
            {
                // The profile goes into the same settings object that already holds the
                // calibration-time gain. Those gain fields are then overwritten with the originals
                // below.
                calibrationProfileDTO.unknown1 = 1;
                deviceSettingsDTO.setCalibrationProfileDTO(calibrationProfileDTO);

                ControlProfileDTO controlProfileDTO = deviceSettingsDTO.getControlProfileDTO();
                if (controlProfileDTO != null)
                {
                    controlProfileDTO.OnscreenTrigger = originalOnscreenTrigger;
                    controlProfileDTO.OffscreenTrigger = originalOffscreenTrigger;
                    // Tracking, the triggers and IR gain are restored to their saved values.
                    controlProfileDTO.Tracking = originalTracking;
                    deviceSettingsDTO.setControlProfileDTO(controlProfileDTO);
                }

                IRGainProfileDTO irGainProfileDTO = deviceSettingsDTO.getIRGainProfileDTO();
                if (irGainProfileDTO != null)
                {
                    irGainProfileDTO.irGainAutomatic = originalIrGainAutomatic;
                    irGainProfileDTO.irGainManual = originalIrGainManual;
                    irGainProfileDTO.irGain = originalIrGain;
                    deviceSettingsDTO.setIRGainProfileDTO(irGainProfileDTO);
                }

                List<IHidDevice> playerHidDevices = hidDeviceManager.getHidDevices(playerEnum,
                    DeviceTypes.aimtrak, DeviceTypes.configuration);
                // Writes and switches the player only if the device count is unchanged and not
                // zero. Otherwise only exit and restart are enabled again, and the apply button
                // stays hidden.
                if (playerHidDevices.Count == hidDeviceCount && playerHidDevices.Count > 0)
                {
                    playerHidDevice = playerHidDevices[0];
                    playerHidDevice.setEepromSettings(deviceSettingsDTO);
                    // Sets the player after the EEPROM write, then the restart worker is handed
                    // the label so it can report progress.
                    playerHidDevice.changePlayer(playerEnum);

                    ShootingDirectionsLabel.Text = "Gun is Restarting, Please Wait";
                    StatusLabel.Text = "";
                    setTextCentered();
                    startCoordinatesThread(hidDeviceManager, playerEnum);
                }
                else
                {
                    cancelCalibrationButton.Enabled = true;
                    startCalibrationOverButton.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Reads the EEPROM again from the current first device instead of using the cached
        /// settings, so any gain-4 change made during the shots is replaced by the originals. The
        /// profile is cleared and the form closes even when no device is found.
        /// </summary>
        private void cancelCalibrationButton_DoubleClick(object sender, EventArgs e)
        {
            List<IHidDevice> playerHidDevices = hidDeviceManager.getHidDevices(playerEnum,
                DeviceTypes.aimtrak, DeviceTypes.configuration);
            if (playerHidDevices.Count > 0 && deviceSettingsDTO != null)
            {
                playerHidDevice = playerHidDevices[0];
                deviceSettingsDTO = (DeviceSettingsDTO)playerHidDevice.getEepromSettings();
                if (deviceSettingsDTO != null)
                {
                    cancelCalibrationButton.Enabled = false;
                    ControlProfileDTO controlProfileDTO = deviceSettingsDTO.getControlProfileDTO();
                    if (controlProfileDTO != null)
                    {
                        controlProfileDTO.OnscreenTrigger = originalOnscreenTrigger;
                        controlProfileDTO.OffscreenTrigger = originalOffscreenTrigger;
                        controlProfileDTO.Tracking = originalTracking;
                        deviceSettingsDTO.setControlProfileDTO(controlProfileDTO);
                    }
                    IRGainProfileDTO irGainProfileDTO = deviceSettingsDTO.getIRGainProfileDTO();
                    if (irGainProfileDTO != null)
                    {
                        // On exit the IR gain is restored to the saved original gain
                        // values.
                        irGainProfileDTO.irGainAutomatic = originalIrGainAutomatic;
                        irGainProfileDTO.irGainManual = originalIrGainManual;
                        irGainProfileDTO.irGain = originalIrGain;
                        deviceSettingsDTO.setIRGainProfileDTO(irGainProfileDTO);
                    }
                    playerHidDevice.setEepromSettings(deviceSettingsDTO);
                }
            }
            // A null profile here tells callers of getCalibrationProfile that the calibration was
            // abandoned.
            calibrationProfileDTO = null;
            FormState fs = new FormState();
            fs.Restore(this);
            this.Close();
        }

        /// <summary>
        /// Reads the EEPROM again and applies the calibration settings once more, but writes them
        /// to the device only inside the IR gain branch. It resets every marker and the profile.
        /// startCoordinatesThread(0) does nothing if a worker is still running.
        /// </summary>
        private void startCalibrationOverButton_DoubleClick(object sender, EventArgs e)
        {
            List<IHidDevice> playerHidDevices = hidDeviceManager.getHidDevices(playerEnum,
                DeviceTypes.aimtrak, DeviceTypes.configuration);
            if (playerHidDevices.Count > 0)
            {
                playerHidDevice = playerHidDevices[0];
                deviceSettingsDTO = (DeviceSettingsDTO)playerHidDevice.getEepromSettings();
                if (deviceSettingsDTO != null)
                {
                    ControlProfileDTO controlProfileDTO = deviceSettingsDTO.getControlProfileDTO();
                    if (controlProfileDTO != null)
                    {
                        controlProfileDTO.OnscreenTrigger = (int)ControlProfileDTO.Onscreen.Disabled;
                        controlProfileDTO.OffscreenTrigger = (int)ControlProfileDTO.Offscreen.External;
                        controlProfileDTO.Tracking = 0;
                        deviceSettingsDTO.setControlProfileDTO(controlProfileDTO);
                    }
                    IRGainProfileDTO irGainProfileDTO = deviceSettingsDTO.getIRGainProfileDTO();
                    if (irGainProfileDTO != null)
                    {
                        irGainProfileDTO.irGainAutomatic = false;
                        irGainProfileDTO.irGainManual = true;
                        irGainProfileDTO.irGain = 3;
                        deviceSettingsDTO.setIRGainProfileDTO(irGainProfileDTO);
                        playerHidDevice.setEepromSettings(deviceSettingsDTO);
                    }
                    StatusLabel.Text = "";
                    ShootingDirectionsLabel.Text = "Shoot at Bottom Crosshair";
                    setTextCentered();
                    upperLeftCorner = -1;
                    upperRightCorner = -1;
                    bottomMiddle = -1;
                    offset = 0;
                    calibrationProfileDTO = new CalibrationProfileDTO();
                    startCoordinatesThread(0);
                    crosshairPictureBox.Visible = true;
                }
            }
        }
    }
}
