/*
 * Keeps two settings panels of the main window in step with their data. Each MAME advanced mapping
 * checkbox copies its state into one flag of controllerSettings.advanced and saves at once through
 * saveMameControllerSettings. The defaults button first asks for confirmation in a dialog, then
 * rewrites every flag, pushes the flags back into the checkboxes and saves. The force-feedback
 * recoil controls pair each track bar with a digits-only text box on a scale of four, clamp typed
 * values, and enable or disable rate controls by fire mode. Most recoil edits end by calling
 * updateForceFeedbackApplyChangesButton and then updateCustomForceFeedbackRecoilProfile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {

        // EVENT METHODS

        // This method will reset the mame controller settings to default values.
        private void AdvancedLoadDefaultsButton_Click(object sender, EventArgs e)
        {
            // Asks for confirmation in a modal ResetController dialog before anything is
            // overwritten; the two strings are handed to its constructor as they are.
            ResetController getResponse = new ResetController("Load Default", "Controller Mappings");

            // The Location below only takes effect with a Manual start position. The dialog opens
            // 180 pixels right of and 80 pixels below this form's top-left corner, so it follows
            // the main window wherever that window has been moved.
            getResponse.StartPosition = FormStartPosition.Manual;
            getResponse.Location = new System.Drawing.Point(Location.X + 180, Location.Y + 80);

            // ShowDialog blocks until the dialog closes, so getResponse is read only after the
            // user has answered. Any result other than true leaves both the settings and the
            // checkboxes untouched.
            getResponse.ShowDialog();
            bool response = getResponse.getResponse();

            // Defaults per source row: light guns map to AdStick and light gun; trackballs to
            // dial, paddle and trackball; spinners to dial and paddle; analog joysticks to dial,
            // paddle, AdStick and joystick. Keyboards and digital joysticks map to joystick only.
            if (response == true)
            {
                // Analog Inputs Defaults
                // Targeted Gun Inputs
                controllerSettings.advanced.analog.lightGuns.dial = false;
                controllerSettings.advanced.analog.lightGuns.paddle = false;
                controllerSettings.advanced.analog.lightGuns.adStick = true;
                controllerSettings.advanced.analog.lightGuns.joystick = false;
                controllerSettings.advanced.analog.lightGuns.track = false;
                controllerSettings.advanced.analog.lightGuns.lightgun = true;

                // Targeted Trackball Inputs
                controllerSettings.advanced.analog.trackballs.dial = true;
                controllerSettings.advanced.analog.trackballs.paddle = true;
                controllerSettings.advanced.analog.trackballs.adStick = false;
                controllerSettings.advanced.analog.trackballs.joystick = false;
                controllerSettings.advanced.analog.trackballs.track = true;
                controllerSettings.advanced.analog.trackballs.lightgun = false;

                // Targeted Spinner Inputs
                controllerSettings.advanced.analog.spinners.dial = true;
                controllerSettings.advanced.analog.spinners.paddle = true;
                controllerSettings.advanced.analog.spinners.adStick = false;
                controllerSettings.advanced.analog.spinners.joystick = false;
                controllerSettings.advanced.analog.spinners.track = false;
                controllerSettings.advanced.analog.spinners.lightgun = false;

                // Targeted Joystick Inputs
                controllerSettings.advanced.analog.joysticks.dial = true;
                controllerSettings.advanced.analog.joysticks.paddle = true;
                controllerSettings.advanced.analog.joysticks.adStick = true;
                controllerSettings.advanced.analog.joysticks.joystick = true;
                controllerSettings.advanced.analog.joysticks.track = false;
                controllerSettings.advanced.analog.joysticks.lightgun = false;

                // Digital Inputs Defaults
                // Targeted Keyboard Outputs
                controllerSettings.advanced.digital.keyboards.dial = false;
                controllerSettings.advanced.digital.keyboards.paddle = false;
                controllerSettings.advanced.digital.keyboards.adStick = false;
                controllerSettings.advanced.digital.keyboards.joystick = true;
                controllerSettings.advanced.digital.keyboards.track = false;
                controllerSettings.advanced.digital.keyboards.lightgun = false;

                // Targeted Joystick Outputs
                controllerSettings.advanced.digital.joysticks.dial = false;
                controllerSettings.advanced.digital.joysticks.paddle = false;
                controllerSettings.advanced.digital.joysticks.adStick = false;
                controllerSettings.advanced.digital.joysticks.joystick = true;  // Typically only enable Joystick to Joystick captures and leave the rest unchecked
                controllerSettings.advanced.digital.joysticks.track = false;
                controllerSettings.advanced.digital.joysticks.lightgun = false;

                // The model is filled first and the checkboxes second. Assigning Checked raises
                // CheckedChanged only when the value actually changes, and each such handler
                // copies the box back into the same flag and saves, so the flag it writes already
                // holds the default. Unchanged boxes raise nothing, which is why the model is
                // written directly rather than through the handlers.
                AdvancedAnalogGunToDialCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.dial;
                AdvancedAnalogGunToPaddleCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.paddle;
                AdvancedAnalogGunToAdStickCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.adStick;
                AdvancedAnalogGunToJoystickCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.joystick;
                AdvancedAnalogGunToTrackballCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.track;
                AdvancedAnalogGunToGunCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.lightgun;

                // Same mirroring for the trackball, spinner and analog joystick rows. The order of
                // the rows does not matter, because each box touches only its own flag.
                AdvancedAnalogTrackballToDialCheckBox.Checked = controllerSettings.advanced.analog.trackballs.dial;
                AdvancedAnalogTrackballToPaddleCheckBox.Checked = controllerSettings.advanced.analog.trackballs.paddle;
                AdvancedAnalogTrackballToAdStickCheckBox.Checked = controllerSettings.advanced.analog.trackballs.adStick;
                AdvancedAnalogTrackballToJoystickCheckBox.Checked = controllerSettings.advanced.analog.trackballs.joystick;
                AdvancedAnalogTrackballToTrackballCheckBox.Checked = controllerSettings.advanced.analog.trackballs.track;
                AdvancedAnalogTrackballToGunCheckBox.Checked = controllerSettings.advanced.analog.trackballs.lightgun;

                AdvancedAnalogSpinnerToDialCheckBox.Checked = controllerSettings.advanced.analog.spinners.dial;
                AdvancedAnalogSpinnerToPaddleCheckBox.Checked = controllerSettings.advanced.analog.spinners.paddle;
                AdvancedAnalogSpinnerToAdStickCheckBox.Checked = controllerSettings.advanced.analog.spinners.adStick;
                AdvancedAnalogSpinnerToJoystickCheckBox.Checked = controllerSettings.advanced.analog.spinners.joystick;
                AdvancedAnalogSpinnerToTrackballCheckBox.Checked = controllerSettings.advanced.analog.spinners.track;
                AdvancedAnalogSpinnerToGunCheckBox.Checked = controllerSettings.advanced.analog.spinners.lightgun;

                AdvancedAnalogJoystickToDialCheckBox.Checked = controllerSettings.advanced.analog.joysticks.dial;
                AdvancedAnalogJoystickToPaddleCheckBox.Checked = controllerSettings.advanced.analog.joysticks.paddle;
                AdvancedAnalogJoystickToAdStickCheckBox.Checked = controllerSettings.advanced.analog.joysticks.adStick;
                AdvancedAnalogJoystickToJoystickCheckBox.Checked = controllerSettings.advanced.analog.joysticks.joystick;
                AdvancedAnalogJoystickToTrackballCheckBox.Checked = controllerSettings.advanced.analog.joysticks.track;
                AdvancedAnalogJoystickToGunCheckBox.Checked = controllerSettings.advanced.analog.joysticks.lightgun;


                // Digital rows follow, for keyboard and joystick sources, where only the joystick
                // target is checked by default.
                AdvancedDigitalKeyboardToDialCheckBox.Checked = controllerSettings.advanced.digital.keyboards.dial;
                AdvancedDigitalKeyboardToPaddleCheckBox.Checked = controllerSettings.advanced.digital.keyboards.paddle;
                AdvancedDigitalKeyboardToAdStickCheckBox.Checked = controllerSettings.advanced.digital.keyboards.adStick;
                AdvancedDigitalKeyboardToJoystickCheckBox.Checked = controllerSettings.advanced.digital.keyboards.joystick;
                AdvancedDigitalKeyboardToTrackballCheckBox.Checked = controllerSettings.advanced.digital.keyboards.track;
                AdvancedDigitalKeyboardToGunCheckBox.Checked = controllerSettings.advanced.digital.keyboards.lightgun;

                AdvancedDigitalJoystickToDialCheckBox.Checked = controllerSettings.advanced.digital.joysticks.dial;
                AdvancedDigitalJoystickToPaddleCheckBox.Checked = controllerSettings.advanced.digital.joysticks.paddle;
                AdvancedDigitalJoystickToAdStickCheckBox.Checked = controllerSettings.advanced.digital.joysticks.adStick;
                AdvancedDigitalJoystickToJoystickCheckBox.Checked = controllerSettings.advanced.digital.joysticks.joystick;
                AdvancedDigitalJoystickToTrackballCheckBox.Checked = controllerSettings.advanced.digital.joysticks.track;
                AdvancedDigitalJoystickToGunCheckBox.Checked = controllerSettings.advanced.digital.joysticks.lightgun;

                // This explicit save covers the case where no checkbox changed and so no handler
                // saved. When some boxes did change, the same settings are written once per
                // changed box and once more here.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Every mapping handler below follows one pattern: copy the box's Checked value into a
        /// single flag, then save the whole settings object immediately, so there is no pending
        /// state and no apply step. The event also fires when code assigns Checked a new value, as
        /// the defaults button does.
        /// </summary>
        private void AdvancedAnalogGunToDialCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.lightGuns.dial = AdvancedAnalogGunToDialCheckBox.Checked;
            // One save per toggle, so changing three boxes in a row writes the settings three
            // times.
            saveMameControllerSettings();
        }


        /// <summary>
        /// The light gun handlers differ only in the flag they write; the other three source rows
        /// and the two digital rows repeat the same shape.
        /// </summary>
        private void AdvancedAnalogGunToPaddleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.lightGuns.paddle = AdvancedAnalogGunToPaddleCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogGunToAdStickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.lightGuns.adStick = AdvancedAnalogGunToAdStickCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogGunToJoystickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.lightGuns.joystick = AdvancedAnalogGunToJoystickCheckBox.Checked;
            saveMameControllerSettings();
        }


        /// <summary>
        /// The Trackball target box writes the field named track.
        /// </summary>
        private void AdvancedAnalogGunToTrackballCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.lightGuns.track = AdvancedAnalogGunToTrackballCheckBox.Checked;
            saveMameControllerSettings();
        }


        /// <summary>
        /// The Gun target box writes the field named lightgun.
        /// </summary>
        private void AdvancedAnalogGunToGunCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.lightGuns.lightgun = AdvancedAnalogGunToGunCheckBox.Checked;
            saveMameControllerSettings();
        }


        /// <summary>
        /// Trackball source row: same copy-then-save steps, writing into analog.trackballs.
        /// </summary>
        private void AdvancedAnalogTrackballToDialCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.trackballs.dial = AdvancedAnalogTrackballToDialCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogTrackballToPaddleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.trackballs.paddle = AdvancedAnalogTrackballToPaddleCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogTrackballToAdStickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.trackballs.adStick = AdvancedAnalogTrackballToAdStickCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogTrackballToJoystickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.trackballs.joystick = AdvancedAnalogTrackballToJoystickCheckBox.Checked;
            saveMameControllerSettings();
        }


        /// <summary>
        /// Again the Trackball target maps to the track field.
        /// </summary>
        private void AdvancedAnalogTrackballToTrackballCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.trackballs.track = AdvancedAnalogTrackballToTrackballCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogTrackballToGunCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.trackballs.lightgun = AdvancedAnalogTrackballToGunCheckBox.Checked;
            saveMameControllerSettings();
        }


        /// <summary>
        /// Spinner source row, writing into analog.spinners.
        /// </summary>
        private void AdvancedAnalogSpinnerToDialCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.spinners.dial = AdvancedAnalogSpinnerToDialCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogSpinnerToPaddleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.spinners.paddle = AdvancedAnalogSpinnerToPaddleCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogSpinnerToAdStickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.spinners.adStick = AdvancedAnalogSpinnerToAdStickCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogSpinnerToJoystickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.spinners.joystick = AdvancedAnalogSpinnerToJoystickCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogSpinnerToTrackballCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.spinners.track = AdvancedAnalogSpinnerToTrackballCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogSpinnerToGunCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.spinners.lightgun = AdvancedAnalogSpinnerToGunCheckBox.Checked;
            saveMameControllerSettings();
        }


        /// <summary>
        /// Analog joystick source row, writing into analog.joysticks; the digital joystick row
        /// further down is a separate set of flags under digital.joysticks.
        /// </summary>
        private void AdvancedAnalogJoystickToDialCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.joysticks.dial = AdvancedAnalogJoystickToDialCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogJoystickToPaddleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.joysticks.paddle = AdvancedAnalogJoystickToPaddleCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogJoystickToAdStickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.joysticks.adStick = AdvancedAnalogJoystickToAdStickCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogJoystickToJoystickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.joysticks.joystick = AdvancedAnalogJoystickToJoystickCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogJoystickToTrackballCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.joysticks.track = AdvancedAnalogJoystickToTrackballCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedAnalogJoystickToGunCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.analog.joysticks.lightgun = AdvancedAnalogJoystickToGunCheckBox.Checked;
            saveMameControllerSettings();
        }


        /// <summary>
        /// Keyboard source row, writing into digital.keyboards.
        /// </summary>
        private void AdvancedDigitalKeyboardToDialCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.keyboards.dial = AdvancedDigitalKeyboardToDialCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedDigitalKeyboardToPaddleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.keyboards.paddle = AdvancedDigitalKeyboardToPaddleCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedDigitalKeyboardToAdStickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.keyboards.adStick = AdvancedDigitalKeyboardToAdStickCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedDigitalKeyboardToJoystickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.keyboards.joystick = AdvancedDigitalKeyboardToJoystickCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedDigitalKeyboardToTrackballCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.keyboards.track = AdvancedDigitalKeyboardToTrackballCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedDigitalKeyboardToGunCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.keyboards.lightgun = AdvancedDigitalKeyboardToGunCheckBox.Checked;
            saveMameControllerSettings();
        }


        /// <summary>
        /// Digital joystick source row, writing into digital.joysticks.
        /// </summary>
        private void AdvancedDigitalJoystickToDialCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.joysticks.dial = AdvancedDigitalJoystickToDialCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedDigitalJoystickToPaddleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.joysticks.paddle = AdvancedDigitalJoystickToPaddleCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedDigitalJoystickToAdStickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.joysticks.adStick = AdvancedDigitalJoystickToAdStickCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedDigitalJoystickToJoystickCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.joysticks.joystick = AdvancedDigitalJoystickToJoystickCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedDigitalJoystickToTrackballCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.joysticks.track = AdvancedDigitalJoystickToTrackballCheckBox.Checked;
            saveMameControllerSettings();
        }


        private void AdvancedDigitalJoystickToGunCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.advanced.digital.joysticks.lightgun = AdvancedDigitalJoystickToGunCheckBox.Checked;
            saveMameControllerSettings();
        }

        /// <summary>
        /// The displayed text of the selected item chooses the profile. An empty string means
        /// nothing usable is selected, and in that case no defaults are loaded.
        /// </summary>
        private void comboBoxForceFeedbackRecoilProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            Object test = comboBoxForceFeedbackRecoilProfile.SelectedItem;
            String testString = comboBoxForceFeedbackRecoilProfile.GetItemText(test);

            if (testString != "")
            {
                // Named profiles always overwrite the controls with their preset values. Custom
                // reloads only while profileChangeLock is false; while the lock is set, selecting
                // Custom leaves the current control values as they are.
                if (testString != "Custom")
                {
                    setDefaultForceFeedbackRecoilValues(testString);
                }
                else if (profileChangeLock == false)
                {
                    setDefaultForceFeedbackRecoilValues(testString);
                }
            }

            // Runs for every selection, including the empty one, so the apply button state is
            // refreshed after any change of the combo box.
            updateForceFeedbackApplyChangesButton();
        }

        /// <summary>
        /// Automatic trigger mode enables the rate text box, the rate track bar and their slow and
        /// fast labels. The handler does not read its radio button's own Checked value, so it
        /// applies this layout whenever the event fires for this button.
        /// </summary>
        private void radioButtonTriggerAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            textBoxForceFeedbackRecoilTriggerRate.Enabled = true;
            trackBarForceFeedbackRecoilTriggerRate.Enabled = true;
            labelTriggerRateSlow.Enabled = true;
            labelTriggerRateFast.Enabled = true;

            // The apply button is refreshed before the custom profile is updated. The same pair,
            // in the same order, closes almost every recoil handler below.
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();

            // When isProRecoil is true for the selected player, the onscreen-trigger checkbox
            // stays editable. Otherwise it is forced on and disabled, so the user cannot turn it
            // off.
            Players playerUtility = getSelectedPlayer();

            if (realtimeReporting.isProRecoil(playerUtility))
            {
                checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Enabled = true;
            }
            else
            {
                checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Checked = true;
                checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of the automatic handler: the rate controls are disabled, and the
        /// onscreen-trigger checkbox follows the same isProRecoil rule.
        /// </summary>
        private void radioButtonTriggerSemiAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            textBoxForceFeedbackRecoilTriggerRate.Enabled = false;
            trackBarForceFeedbackRecoilTriggerRate.Enabled = false;
            labelTriggerRateSlow.Enabled = false;
            labelTriggerRateFast.Enabled = false;

            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();

            Players playerUtility = getSelectedPlayer();

            if (realtimeReporting.isProRecoil(playerUtility))
            {
                checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Enabled = true;
            }
            else
            {
                checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Checked = true;
                checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Enabled = false;
            }
        }

        /// <summary>
        /// Small button automatic mode relabels the follow-recoil-rate checkbox as Rapid Button
        /// Fire and enables the small button rate controls. The semi-automatic handler below
        /// relabels it as Single Button Fire and disables them.
        /// </summary>
        private void radioButtonForceFeedbackRecoilSmallButtonAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Text = "Rapid Button Fire";
            textBoxForceFeedbackRecoilSmallButtonRate.Enabled = true;
            trackBarForceFeedbackRecoilSmallButtonRate.Enabled = true;
            labelSmallButtonRateSlow.Enabled = true;
            labelSmallButtonRateFast.Enabled = true;

            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Only the label text and Enabled flags change here; the rate value itself is not touched
        /// by this handler.
        /// </summary>
        private void radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Text = "Single Button Fire";
            textBoxForceFeedbackRecoilSmallButtonRate.Enabled = false;
            trackBarForceFeedbackRecoilSmallButtonRate.Enabled = false;
            labelSmallButtonRateSlow.Enabled = false;
            labelSmallButtonRateFast.Enabled = false;

            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Large button counterpart of the small button pair above, driving the large button
        /// checkbox label and rate controls.
        /// </summary>
        private void radioButtonForceFeedbackRecoilLargeButtonAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Text = "Rapid Button Fire";
            textBoxForceFeedbackRecoilLargeButtonRate.Enabled = true;
            trackBarForceFeedbackRecoilLargeButtonRate.Enabled = true;
            labelLargeButtonRateSlow.Enabled = true;
            labelLargeButtonRateFast.Enabled = true;

            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Semi-automatic large button mode: Single Button Fire label and rate controls disabled.
        /// </summary>
        private void radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Text = "Single Button Fire";
            textBoxForceFeedbackRecoilLargeButtonRate.Enabled = false;
            trackBarForceFeedbackRecoilLargeButtonRate.Enabled = false;
            labelLargeButtonRateSlow.Enabled = false;
            labelLargeButtonRateFast.Enabled = false;

            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Only refreshes the apply button and the custom profile. The strength text box is kept in
        /// step by the Scroll and TextChanged handlers, not by this one.
        /// </summary>
        private void trackBarForceFeedbackRecoilTriggerStrength_CheckedChanged(object sender, EventArgs e)
        {
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Same refresh pair for the trigger rate track bar.
        /// </summary>
        private void trackBarForceFeedbackRecoilTriggerRate_CheckedChanged(object sender, EventArgs e)
        {
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Track bar positions are quarter units of the text box value: position 8 shows 32, and
        /// the maximum strength of 128 corresponds to position 32. Setting Text here raises
        /// TextChanged, which parses the text and assigns the same position back.
        /// </summary>
        private void trackBarForceFeedbackRecoilTriggerStrength_Scroll(object sender, EventArgs e)
        {
            textBoxForceFeedbackRecoilTriggerStrength.Text = (trackBarForceFeedbackRecoilTriggerStrength.Value * 4).ToString();
        }

        /// <summary>
        /// Parses the typed strength and moves the track bar to value / 4 using integer division,
        /// so 50 gives position 12. Values above 128 are rewritten to 128 with position 32, and
        /// values below 1 to 1 with position 1; the caret is put after the rewritten text.
        /// Rewriting Text re-enters this handler once with the clamped value. Empty or non-numeric
        /// text, or a number too large for int, throws and lands in the catch.
        /// </summary>
        private void textBoxForceFeedbackRecoilTriggerStrength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int newValue = int.Parse(textBoxForceFeedbackRecoilTriggerStrength.Text) / 4;

                if (int.Parse(textBoxForceFeedbackRecoilTriggerStrength.Text) > 128)
                {
                    newValue = 32;
                    textBoxForceFeedbackRecoilTriggerStrength.Text = "128";
                    textBoxForceFeedbackRecoilTriggerStrength.SelectionStart = 3;
                }
                else if (int.Parse(textBoxForceFeedbackRecoilTriggerStrength.Text) < 1)
                {
                    newValue = 1;
                    textBoxForceFeedbackRecoilTriggerStrength.Text = "1";
                    textBoxForceFeedbackRecoilTriggerStrength.SelectionStart = 1;
                }

                // Inputs 1 to 3 give a quotient of 0, which is assigned as is. If 0 is below the
                // track bar's Minimum, the setter throws ArgumentOutOfRangeException and the catch
                // falls back to 1.
                trackBarForceFeedbackRecoilTriggerStrength.Value = newValue;
            }
            catch (Exception)
            {
                // Fallback for any failure in the try block, including empty text after the last
                // digit is deleted. The text box keeps whatever the user typed; only the track bar
                // moves.
                trackBarForceFeedbackRecoilTriggerStrength.Value = 1;
            }

            // Reached on every path, including the fallback, so the apply button and the custom
            // profile see each edit.
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Setting Handled to true discards the keystroke, so only digits and control characters
        /// such as Backspace reach the box. Control characters include the Ctrl+V keystroke, so
        /// pasted text is not filtered here; for this field the TextChanged parse and catch deal
        /// with non-numeric results.
        /// </summary>
        private void textBoxForceFeedbackRecoilTriggerStrength_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// The same digits-and-control filter is used for every numeric box in this file: recoil
        /// strength, vibrate strength, vibrate duration and rate.
        /// </summary>
        private void textBoxForceFeedbackRecoilSmallButtonStrength_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void textBoxForceFeedbackRecoilLargeButtonStrength_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Vibrate trigger strength box: same keystroke filter.
        /// </summary>
        private void textBoxForceFeedbackVibrateTriggerStrength_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void textBoxForceFeedbackVibrateSmallButtonStrength_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void textBoxForceFeedbackVibrateLargeButtonStrength_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Vibrate duration boxes: same keystroke filter.
        /// </summary>
        private void textBoxForceFeedbackVibrateTriggerDuration_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void textBoxForceFeedbackVibrateSmallButtonDuration_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void textBoxForceFeedbackVibrateLargeButtonDuration_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Rate track bars use the same scale of four as strength, but their text boxes accept up
        /// to 256, which is position 64. For example, position 15 shows 60.
        /// </summary>
        private void trackBarForceFeedbackRecoilTriggerRate_Scroll(object sender, EventArgs e)
        {
            textBoxForceFeedbackRecoilTriggerRate.Text = (trackBarForceFeedbackRecoilTriggerRate.Value * 4).ToString();
        }

        /// <summary>
        /// Small button rate: same scale of four, with the text set from the position.
        /// </summary>
        private void trackBarForceFeedbackRecoilSmallButtonRate_Scroll(object sender, EventArgs e)
        {
            textBoxForceFeedbackRecoilSmallButtonRate.Text = (trackBarForceFeedbackRecoilSmallButtonRate.Value * 4).ToString();
        }

        /// <summary>
        /// Large button rate: same scale of four, with the text set from the position.
        /// </summary>
        private void trackBarForceFeedbackRecoilLargeButtonRate_Scroll(object sender, EventArgs e)
        {
            textBoxForceFeedbackRecoilLargeButtonRate.Text = (trackBarForceFeedbackRecoilLargeButtonRate.Value * 4).ToString();
        }

        /// <summary>
        /// Same parse, divide-by-four and clamp steps as the strength box, with an upper bound of
        /// 256 instead of 128. For example, 300 becomes 256 with position 64, 100 gives position
        /// 25, and 0 becomes 1 with position 1.
        /// </summary>
        private void textBoxForceFeedbackRecoilTriggerRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int newValue = int.Parse(textBoxForceFeedbackRecoilTriggerRate.Text) / 4;

                if (int.Parse(textBoxForceFeedbackRecoilTriggerRate.Text) > 256)
                {
                    newValue = 64;
                    textBoxForceFeedbackRecoilTriggerRate.Text = "256";
                    // Caret position 3 lands after the three characters of 256, so further typing
                    // continues at the end of the text.
                    textBoxForceFeedbackRecoilTriggerRate.SelectionStart = 3;
                }
                else if (int.Parse(textBoxForceFeedbackRecoilTriggerRate.Text) < 1)
                {
                    newValue = 1;
                    textBoxForceFeedbackRecoilTriggerRate.Text = "1";
                    textBoxForceFeedbackRecoilTriggerRate.SelectionStart = 1;
                }

                trackBarForceFeedbackRecoilTriggerRate.Value = newValue;
            }
            catch (Exception)
            {
                // Empty or unparsable rate text leaves the text as typed and parks the track bar
                // at 1.
                trackBarForceFeedbackRecoilTriggerRate.Value = 1;
            }

            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Small button rate uses the same steps and bounds as the trigger rate: at most 256, at
        /// least 1, and the track bar at value / 4.
        /// </summary>
        private void textBoxForceFeedbackRecoilSmallButtonRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                
                int newValue = int.Parse(textBoxForceFeedbackRecoilSmallButtonRate.Text)/4;

                if (int.Parse(textBoxForceFeedbackRecoilSmallButtonRate.Text) > 256)
                {
                    newValue = 64;
                    textBoxForceFeedbackRecoilSmallButtonRate.Text = "256";
                    textBoxForceFeedbackRecoilSmallButtonRate.SelectionStart = 3;
                }
                else if (int.Parse(textBoxForceFeedbackRecoilSmallButtonRate.Text) < 1)
                {
                    newValue = 1;
                    textBoxForceFeedbackRecoilSmallButtonRate.Text = "1";
                    textBoxForceFeedbackRecoilSmallButtonRate.SelectionStart = 1;
                }
                
                trackBarForceFeedbackRecoilSmallButtonRate.Value = newValue;
            }
            catch (Exception)
            {
                // Same fallback to position 1 when parsing or the position assignment fails.
                trackBarForceFeedbackRecoilSmallButtonRate.Value = 1;
            }

            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Large button rate, with the same steps and bounds as the trigger rate.
        /// </summary>
        private void textBoxForceFeedbackRecoilLargeButtonRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int newValue = int.Parse(textBoxForceFeedbackRecoilLargeButtonRate.Text) / 4;

                if (int.Parse(textBoxForceFeedbackRecoilLargeButtonRate.Text) > 256)
                {
                    newValue = 64;
                    textBoxForceFeedbackRecoilLargeButtonRate.Text = "256";
                    textBoxForceFeedbackRecoilLargeButtonRate.SelectionStart = 3;
                }
                else if (int.Parse(textBoxForceFeedbackRecoilLargeButtonRate.Text) < 1)
                {
                    newValue = 1;
                    textBoxForceFeedbackRecoilLargeButtonRate.Text = "1";
                    textBoxForceFeedbackRecoilLargeButtonRate.SelectionStart = 1;
                }

                trackBarForceFeedbackRecoilLargeButtonRate.Value = newValue;
            }
            catch (Exception)
            {
                // Same fallback to position 1 when parsing or the position assignment fails.
                trackBarForceFeedbackRecoilLargeButtonRate.Value = 1;
            }

            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Rate boxes get the same keystroke filter as the strength and vibrate boxes.
        /// </summary>
        private void textBoxForceFeedbackRecoilTriggerRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void textBoxForceFeedbackRecoilSmallButtonRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void textBoxForceFeedbackRecoilLargeButtonRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Fire-mode toggles change no other control; they only refresh the apply button and push
        /// the new state into the custom profile.
        /// </summary>
        private void radioButtonForceFeedbackRecoilTriggerButtonFire_CheckedChanged(object sender, EventArgs e)
        {
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Small button fire toggle: same refresh pair and nothing else.
        /// </summary>
        private void checkBoxForceFeedbackRecoilSmallButtonButtonFire_CheckedChanged(object sender, EventArgs e)
        {
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Large button fire toggle: same refresh pair and nothing else.
        /// </summary>
        private void checkBoxForceFeedbackRecoilLargeButtonButtonFire_CheckedChanged(object sender, EventArgs e)
        {
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }
    }
}
