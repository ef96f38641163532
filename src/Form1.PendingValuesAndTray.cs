/*
 * Part of the main form that moves per-player settings between stored snapshots and the on-screen
 * controls, and manages hiding to the tray, restoring and exiting. The getUnapplied methods copy a
 * player's pending snapshot into the controls, and the setDefault methods load a named profile
 * into them. The two update methods compare the controls against the applied snapshots and enable
 * or disable the Apply and Cancel buttons. Every per-player array is indexed by the player number
 * minus one, and that number comes from the checked player radio button through getSelectedPlayer.
 * The exit paths set exit_program before calling Close, which is what lets MainForm_Closing allow
 * the close instead of hiding the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Security;
using System.Web;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the pending force-feedback vibrate snapshot of a one-based player into the
        /// vibrate controls. Player 1 reads slot 0, and a player of 0 would index -1 and throw
        /// IndexOutOfRangeException.
        /// </summary>
        private void getUnappliedForceFeedbackVibrateValues(int player)
        {
            radioButtonForceFeedbackVibrateTriggerEnabled.Checked = unappliedForceFeedbackVibrateChanges[player - 1].triggerOnscreenEnabled;
            radioButtonForceFeedbackVibrateSmallButtonEnabled.Checked = unappliedForceFeedbackVibrateChanges[player - 1].smallButtonOnscreenEnabled;
            radioButtonForceFeedbackVibrateLargeButtonEnabled.Checked = unappliedForceFeedbackVibrateChanges[player - 1].largeButtonOnscreenEnabled;

            // The offscreen flags go into the radio buttons named Disable.
            // updateForceFeedbackApplyChangesButton reads these same Disable radios when it
            // compares the offscreen flags, so a value loaded here compares equal there.
            radioButtonForceFeedbackVibrateTriggerDisable.Checked = unappliedForceFeedbackVibrateChanges[player - 1].triggerOffscreenEnabled;
            radioButtonForceFeedbackVibrateSmallButtonDisable.Checked = unappliedForceFeedbackVibrateChanges[player - 1].smallButtonOffscreenEnabled;
            radioButtonForceFeedbackVibrateLargeButtonDisable.Checked = unappliedForceFeedbackVibrateChanges[player - 1].largeButtonOffscreenEnabled;

            // Strength and duration are stored zero-based and shown one-based, so a stored
            // strength of 4 appears as "5". The comparison methods add the same 1 before comparing
            // the text.
            textBoxForceFeedbackVibrateTriggerStrength.Text = (unappliedForceFeedbackVibrateChanges[player - 1].triggerStrength + 1).ToString();
            textBoxForceFeedbackVibrateSmallButtonStrength.Text = (unappliedForceFeedbackVibrateChanges[player - 1].smallButtonStrength + 1).ToString();
            textBoxForceFeedbackVibrateLargeButtonStrength.Text = (unappliedForceFeedbackVibrateChanges[player - 1].largeButtonStrength + 1).ToString();

            textBoxForceFeedbackVibrateTriggerDuration.Text = (unappliedForceFeedbackVibrateChanges[player - 1].triggerDuration + 1).ToString();
            textBoxForceFeedbackVibrateSmallButtonDuration.Text = (unappliedForceFeedbackVibrateChanges[player - 1].smallButtonDuration + 1).ToString();
            textBoxForceFeedbackVibrateLargeButtonDuration.Text = (unappliedForceFeedbackVibrateChanges[player - 1].largeButtonDuration + 1).ToString();

            checkBoxForceFeedbackVibrateTriggerContinuous.Checked = unappliedForceFeedbackVibrateChanges[player - 1].triggerContinuous;
            checkBoxForceFeedbackVibrateSmallButtonContinuous.Checked = unappliedForceFeedbackVibrateChanges[player - 1].smallButtonContinuous;
            checkBoxForceFeedbackVibrateLargeButtonContinuous.Checked = unappliedForceFeedbackVibrateChanges[player - 1].largeButtonContinuous;
        }

        /// <summary>
        /// Fills the IR gain controls from the pending snapshot for the given one-based player.
        /// </summary>
        private void getUnappliedIRGainValues(int player) {
            comboBoxIRGainProfile1.SelectedIndex = unappliedIrGainChanges[player - 1].irGainProfile;
            radioButtonAutoGain1.Checked = unappliedIrGainChanges[player - 1].irGainAutomatic;
            radioButtonManualGain1.Checked = unappliedIrGainChanges[player - 1].irGainManual;
            // TrackBar.Value throws ArgumentOutOfRangeException when the stored gain lies outside
            // the track bar's Minimum to Maximum range. Unlike the colour combos, this value has
            // no range guard.
            trackBarIRGain1.Value = unappliedIrGainChanges[player - 1].irGain;
        }
        /// <summary>
        /// Fills the Z-axis profile combo and the three mode radio buttons from the pending
        /// snapshot of a one-based player.
        /// </summary>
        private void getUnappliedZAxisValues(int player) {
            comboBoxZAxisProfile1.SelectedIndex = unappliedZAxisChanges[player - 1].zAxisProfile;
            radioButtonZAxisOff1.Checked = unappliedZAxisChanges[player - 1].zAxisOff;
            radioButtonZAxisIntelligent1.Checked = unappliedZAxisChanges[player - 1].zAxisIntelligent;
            radioButtonZAxisContinuous1.Checked = unappliedZAxisChanges[player - 1].zAxisContinuous;
        }
        /// <summary>
        /// The profile index is set without a bounds check. Each part colour is set only when its
        /// stored index is below the combo's item count: with 3 items, a stored Shell of 5 is
        /// skipped and the combo keeps its current selection instead of throwing.
        /// </summary>
        private void getUnappliedColorValues(int player) {
            comboBoxColorProfile1.SelectedIndex = unappliedColorChanges[player - 1].ColorProfile;
            if (comboBoxGunType.Items.Count > unappliedColorChanges[player - 1].Type)
            {
                comboBoxGunType.SelectedIndex = (int)unappliedColorChanges[player - 1].Type;
            }
            if (comboBoxGunShellColor.Items.Count > unappliedColorChanges[player - 1].Shell)
            {
                comboBoxGunShellColor.SelectedIndex = (int)unappliedColorChanges[player - 1].Shell;
            }
            if (comboBoxTriggerColor.Items.Count > unappliedColorChanges[player - 1].Trigger)
            {
                comboBoxTriggerColor.SelectedIndex = (int)unappliedColorChanges[player - 1].Trigger;
            }
            if (comboBoxSmallButtonColor.Items.Count > unappliedColorChanges[player - 1].SmallButton)
            {
                comboBoxSmallButtonColor.SelectedIndex = (int)unappliedColorChanges[player - 1].SmallButton;
            }
            if (comboBoxLargeButtonColor.Items.Count > unappliedColorChanges[player - 1].LargeButton)
            {
                comboBoxLargeButtonColor.SelectedIndex = (int)unappliedColorChanges[player - 1].LargeButton;
            }
            if (comboBoxNoseGuardColor.Items.Count > unappliedColorChanges[player - 1].Nose)
            {
                comboBoxNoseGuardColor.SelectedIndex = (int)unappliedColorChanges[player - 1].Nose;
            }
        }

        /// <summary>
        /// Sets the home Apply and Cancel buttons by comparing the current controls, colours,
        /// recoil, IR gain and Z-axis controls with the applied snapshot of the given player. Every
        /// comparison runs, and a single difference is enough to enable both buttons. The IR gain
        /// and Z-axis profile combos are not compared; only their mode and value controls are.
        /// </summary>
        private void updateLightGunApplyChangesButton(Players playerEnum)
        {
            int player = (int)playerEnum;
            bool hasAppliedChanges = false;
            int tempOnscreenTrigger = comboBoxOnscreenTrigger1.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, so an empty combo counts as a change
            // whenever the applied index is 0 or higher.
            if (!tempOnscreenTrigger.Equals(appliedGunControlChanges[player - 1].OnscreenTrigger))
            {
                hasAppliedChanges = true;
            }
            int tempOffscreenTrigger = comboBoxOffscreenTrigger1.SelectedIndex;
            if (!tempOffscreenTrigger.Equals(appliedGunControlChanges[player - 1].OffscreenTrigger))
            {
                hasAppliedChanges = true;
            }
            int tempOnscreenSmallButton = comboBoxOnscreenSmallButton1.SelectedIndex;
            if (!tempOnscreenSmallButton.Equals(appliedGunControlChanges[player - 1].OnscreenSmallButton))
            {
                hasAppliedChanges = true;
            }
            int tempOffscreenSmallButton = comboBoxOffscreenSmallButton1.SelectedIndex;
            if (!tempOffscreenSmallButton.Equals(appliedGunControlChanges[player - 1].OffscreenSmallButton))
            {
                hasAppliedChanges = true;
            }
            int tempOnscreenLargeButton = comboBoxOnscreenLargeButton1.SelectedIndex;
            if (!tempOnscreenLargeButton.Equals(appliedGunControlChanges[player - 1].OnscreenLargeButton))
            {
                hasAppliedChanges = true;
            }
            int tempOffscreenLargeButton = comboBoxOffscreenLargeButton1.SelectedIndex;
            if (!tempOffscreenLargeButton.Equals(appliedGunControlChanges[player - 1].OffscreenLargeButton))
            {
                hasAppliedChanges = true;
            }
            bool tempTriggerCalOnscreen = checkBoxTriggerCalOnscreen1.Checked;
            if (!tempTriggerCalOnscreen.Equals(appliedGunControlChanges[player - 1].TriggerCalOnscreen))
            {
                hasAppliedChanges = true;
            }
            bool tempTriggerCalOffscreen = checkBoxTriggerCalOffscreen1.Checked;
            if (!tempTriggerCalOffscreen.Equals(appliedGunControlChanges[player - 1].TriggerCalOffscreen))
            {
                hasAppliedChanges = true;
            }
            bool tempSmallButtonCalOnscreen = checkBoxSmallButtonCalOnscreen1.Checked;
            if (!tempSmallButtonCalOnscreen.Equals(appliedGunControlChanges[player - 1].SmallButtonCalOnscreen))
            {
                hasAppliedChanges = true;
            }
            bool tempSmallButtonCalOffscreen = checkBoxSmallButtonCalOffscreen1.Checked;
            if (!tempSmallButtonCalOffscreen.Equals(appliedGunControlChanges[player - 1].SmallButtonCalOffscreen))
            {
                hasAppliedChanges = true;
            }
            bool tempLargeButtonCalOnscreen = checkBoxLargeButtonCalOnscreen1.Checked;
            if (!tempLargeButtonCalOnscreen.Equals(appliedGunControlChanges[player - 1].LargeButtonCalOnscreen))
            {
                hasAppliedChanges = true;
            }
            bool tempLargeButtonCalOffscreen = checkBoxLargeButtonCalOffscreen1.Checked;
            if (!tempLargeButtonCalOffscreen.Equals(appliedGunControlChanges[player - 1].LargeButtonCalOffscreen))
            {
                hasAppliedChanges = true;
            }
            int tempCalDelay = comboBoxCalDelay1.SelectedIndex;
            if (!tempCalDelay.Equals(appliedGunControlChanges[player - 1].CalDelay))
            {
                hasAppliedChanges = true;
            }
            int tempTracking = comboBoxTracking1.SelectedIndex;
            if (!tempTracking.Equals(appliedGunControlChanges[player - 1].Tracking))
            {
                hasAppliedChanges = true;
            }
            //Check for IR gain changes
            bool tempIrGainAutomatic = radioButtonAutoGain1.Checked;
            // The automatic and manual radios are compared separately, so switching from manual to
            // automatic changes both flags, and either one alone is enough to mark a change.
            if (!tempIrGainAutomatic.Equals(appliedIRGainChanges[player - 1].irGainAutomatic))
            {
                hasAppliedChanges = true;
            }
            bool tempIrGainManual = radioButtonManualGain1.Checked;
            if (!tempIrGainManual.Equals(appliedIRGainChanges[player - 1].irGainManual))
            {
                hasAppliedChanges = true;
            }
            // Compares the raw track bar value with the applied gain. The IR gain setter forces
            // the track bar to 2 when automatic is chosen, so a different applied gain shows up
            // here as a change.
            int tempIrGain = trackBarIRGain1.Value;
            if (!tempIrGain.Equals(appliedIRGainChanges[player - 1].irGain))
            {
                hasAppliedChanges = true;
            }

            //Check ZAxis changes
            bool tempZAxisOff = radioButtonZAxisOff1.Checked;
            // Each of the three Z-axis radios is compared with its own applied flag instead of
            // comparing one combined mode value.
            if (!tempZAxisOff.Equals(appliedZAxisChanges[player - 1].zAxisOff))
            {
                hasAppliedChanges = true;
            }
            bool tempZAxisIntelligent = radioButtonZAxisIntelligent1.Checked;
            if (!tempZAxisIntelligent.Equals(appliedZAxisChanges[player - 1].zAxisIntelligent))
            {
                hasAppliedChanges = true;
            }
            bool tempZAxisContinuous = radioButtonZAxisContinuous1.Checked;
            if (!tempZAxisContinuous.Equals(appliedZAxisChanges[player - 1].zAxisContinuous))
            {
                hasAppliedChanges = true;
            }
            //Check for recoil changes

            int tempRecoilValue = trackBarRecoil.Value;
            // Recoil is judged only by the trackBarRecoil value against the applied
            // recoilStrength; the recoil profile combo plays no part here.
            if (!tempRecoilValue.Equals(appliedRecoilChanges[player - 1].recoilStrength))
            {
                hasAppliedChanges = true;
            }
            //Check for the Color changes
            int tempColorType = comboBoxGunType.SelectedIndex;
            // The applied colour fields are cast to int so they compare against the combo's
            // SelectedIndex. An unselected combo (-1) always counts as a change.
            if (!tempColorType.Equals((int)appliedColorChanges[player - 1].Type))
            {
                hasAppliedChanges = true;
            }
            int tempColorShell = comboBoxGunShellColor.SelectedIndex;
            if (!tempColorShell.Equals((int)appliedColorChanges[player - 1].Shell))
            {
                hasAppliedChanges = true;
            }
            int tempColorTrigger = comboBoxTriggerColor.SelectedIndex;
            if (!tempColorTrigger.Equals((int)appliedColorChanges[player - 1].Trigger))
            {
                hasAppliedChanges = true;
            }
            int tempColorSmallButton = comboBoxSmallButtonColor.SelectedIndex;
            if (!tempColorSmallButton.Equals((int)appliedColorChanges[player - 1].SmallButton))
            {
                hasAppliedChanges = true;
            }
            int tempColorLargeButton = comboBoxLargeButtonColor.SelectedIndex;
            if (!tempColorLargeButton.Equals((int)appliedColorChanges[player - 1].LargeButton))
            {
                hasAppliedChanges = true;
            }
            int tempColorNose = comboBoxNoseGuardColor.SelectedIndex;
            if (!tempColorNose.Equals((int)appliedColorChanges[player - 1].Nose))
            {
                hasAppliedChanges = true;
            }
            // Handle colors and buttons
            if (hasAppliedChanges)
            {
                // While colorDrawWaitTimer is running, the tab backgrounds and button colours are
                // left alone and only the Enabled state of the buttons changes below. Checking
                // TabCount first avoids indexing the pages of an empty tab control.
                if (tabControlGunConfiguration.TabCount != 0 && !colorDrawWaitTimer.Enabled)
                {
                    // Looking up a TabPages entry by key returns null when no page has that name.
                    // This allows for pages that have been removed from the tab control.
                    if (tabControlGunConfiguration.TabPages["tabControls"] != null)
                    {
                        tabControlGunConfiguration.TabPages["tabControls"].BackColor = Color.WhiteSmoke;
                    }
                    if (tabControlGunConfiguration.TabPages["tabColors"] != null)
                    {
                        tabControlGunConfiguration.TabPages["tabColors"].BackColor = Color.WhiteSmoke;
                    }
                }
                // The buttons are enabled even while the timer runs, so the user can apply or
                // cancel before the highlight colours are drawn.
                buttonHomeApplyChanges.Enabled = true;
                buttonHomeCancelChanges.Enabled = true;
                if (!colorDrawWaitTimer.Enabled)
                {
                    buttonHomeApplyChanges.BackColor = Color.YellowGreen;
                    buttonHomeCancelChanges.BackColor = Color.Gainsboro;
                }
            }
            else
            {
                // With no changes, all four known tabs are reset to WhiteSmoke. The changed branch
                // above touches only the controls and colours tabs.
                if (tabControlGunConfiguration.TabCount != 0)
                {
                    if (tabControlGunConfiguration.TabPages["tabControls"] != null)
                    {
                        tabControlGunConfiguration.TabPages["tabControls"].BackColor = Color.WhiteSmoke;
                    }
                    if (tabControlGunConfiguration.TabPages["tabColors"] != null)
                    {
                        tabControlGunConfiguration.TabPages["tabColors"].BackColor = Color.WhiteSmoke;
                    }
                    if (tabControlGunConfiguration.TabPages["tabRecoil"] != null)
                    {
                        tabControlGunConfiguration.TabPages["tabRecoil"].BackColor = Color.WhiteSmoke;
                    }
                    if (tabControlGunConfiguration.TabPages["tabForceFeedback"] != null)
                    {
                        tabControlGunConfiguration.TabPages["tabForceFeedback"].BackColor = Color.WhiteSmoke;
                    }
                }
                // Both buttons are disabled and greyed together, so Cancel is never left active
                // without Apply.
                buttonHomeApplyChanges.Enabled = false;
                buttonHomeApplyChanges.BackColor = Color.WhiteSmoke;
                buttonHomeCancelChanges.Enabled = false;
                buttonHomeCancelChanges.BackColor = Color.WhiteSmoke;
            }
        }

        /// <summary>
        /// Sets the force-feedback Apply and Cancel buttons by comparing the recoil and vibrate
        /// controls with the applied force-feedback snapshots of the given player. As in the light
        /// gun version, every check runs and any single difference enables both buttons.
        /// </summary>
        private void updateForceFeedbackApplyChangesButton(Players playerEnum)
        {
            int player = (int)playerEnum;

            bool hasAppliedChanges = false;

            bool tempTriggerOnscreenEnabled = checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Checked;
            if (!tempTriggerOnscreenEnabled.Equals(appliedForceFeedbackRecoilChanges[player - 1].triggerOnscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            bool tempTriggerOffscreenEnabled = checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Checked;
            if (!tempTriggerOffscreenEnabled.Equals(appliedForceFeedbackRecoilChanges[player - 1].triggerOffscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            // Text boxes are compared as strings with the applied zero-based value plus one. An
            // applied strength of 9 must read exactly "10", so text such as "010" or "10 " counts
            // as a change.
            if (!textBoxForceFeedbackRecoilTriggerStrength.Text.Equals((appliedForceFeedbackRecoilChanges[player - 1].recoilStrength + 1).ToString()))
            {
                hasAppliedChanges = true;
            }

            if (!textBoxForceFeedbackRecoilTriggerRate.Text.Equals((appliedForceFeedbackRecoilChanges[player - 1].triggerRate + 1).ToString()))
            {
                hasAppliedChanges = true;
            }

            bool tempTriggerAutomatic = radioButtonForceFeedbackRecoilTriggerAutomatic.Checked;
            if (!tempTriggerAutomatic.Equals(appliedForceFeedbackRecoilChanges[player - 1].triggerAutomatic))
            {
                hasAppliedChanges = true;
            }

            bool tempTriggerFollowRecoilRate = radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.Checked;
            if (!tempTriggerFollowRecoilRate.Equals(appliedForceFeedbackRecoilChanges[player - 1].triggerFollowRecoilRate))
            {
                hasAppliedChanges = true;
            }

            bool tempSmallButtonEnableOnScreen = radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.Checked;
            if (!tempSmallButtonEnableOnScreen.Equals(appliedForceFeedbackRecoilChanges[player - 1].smallButtonOnscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            // The small-button offscreen flag is read from the radio named OffScreenDisable and
            // compared with smallButtonOffscreenEnabled.
            bool tempSmallButtonEnableOffScreen = radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.Checked;
            if (!tempSmallButtonEnableOffScreen.Equals(appliedForceFeedbackRecoilChanges[player - 1].smallButtonOffscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            if (!textBoxForceFeedbackRecoilSmallButtonRate.Text.Equals((appliedForceFeedbackRecoilChanges[player - 1].smallButtonRate + 1).ToString()))
            {
                hasAppliedChanges = true;
            }

            bool tempSmallButtonAutomatic = radioButtonForceFeedbackRecoilSmallButtonAutomatic.Checked;
            if (!tempSmallButtonAutomatic.Equals(appliedForceFeedbackRecoilChanges[player - 1].smallButtonAutomatic))
            {
                hasAppliedChanges = true;
            }

            // The follow-recoil-rate flag for the small and large buttons comes from a checkbox,
            // while the trigger's follow flag comes from a radio button.
            bool smallButtonFollowRecoilRate = checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Checked;
            if (!smallButtonFollowRecoilRate.Equals(appliedForceFeedbackRecoilChanges[player - 1].smallButtonFollowRecoilRate))
            {
                hasAppliedChanges = true;
            }

            bool tempLargeButtonEnableOnScreen = radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.Checked;
            if (!tempLargeButtonEnableOnScreen.Equals(appliedForceFeedbackRecoilChanges[player - 1].largeButtonOnscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            bool tempLargeButtonEnableOffScreen = radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.Checked;
            if (!tempLargeButtonEnableOffScreen.Equals(appliedForceFeedbackRecoilChanges[player - 1].largeButtonOffscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            if (!textBoxForceFeedbackRecoilLargeButtonRate.Text.Equals((appliedForceFeedbackRecoilChanges[player - 1].largeButtonRate + 1).ToString()))
            {
                hasAppliedChanges = true;
            }

            bool tempLargeButtonAutomatic = radioButtonForceFeedbackRecoilLargeButtonAutomatic.Checked;
            if (!tempLargeButtonAutomatic.Equals(appliedForceFeedbackRecoilChanges[player - 1].largeButtonAutomatic))
            {
                hasAppliedChanges = true;
            }

            bool largeButtonFollowRecoilRate = checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Checked;
            if (!largeButtonFollowRecoilRate.Equals(appliedForceFeedbackRecoilChanges[player - 1].largeButtonFollowRecoilRate))
            {
                hasAppliedChanges = true;
            }

            /*** Force Feedback Vibrate ***/
            bool tempTriggerVibrateOnscreenEnabled = radioButtonForceFeedbackVibrateTriggerEnabled.Checked;
            if (!tempTriggerVibrateOnscreenEnabled.Equals(appliedForceFeedbackVibrateChanges[player - 1].triggerOnscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            bool tempTriggerVibrateOffscreenEnabled = radioButtonForceFeedbackVibrateTriggerDisable.Checked;
            if (!tempTriggerVibrateOffscreenEnabled.Equals(appliedForceFeedbackVibrateChanges[player - 1].triggerOffscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            // The vibrate strength and duration boxes use the same plus-one string comparison as
            // the recoil boxes. An applied duration of 0 must read "1" to count as unchanged.
            if (!textBoxForceFeedbackVibrateTriggerStrength.Text.Equals((appliedForceFeedbackVibrateChanges[player - 1].triggerStrength + 1).ToString()))
            {
                hasAppliedChanges = true;
            }

            if (!textBoxForceFeedbackVibrateTriggerDuration.Text.Equals((appliedForceFeedbackVibrateChanges[player - 1].triggerDuration + 1).ToString()))
            {
                hasAppliedChanges = true;
            }

            bool tempTriggerVibrateContinuous = checkBoxForceFeedbackVibrateTriggerContinuous.Checked;
            if (!tempTriggerVibrateContinuous.Equals(appliedForceFeedbackVibrateChanges[player - 1].triggerContinuous))
            {
                hasAppliedChanges = true;
            }

            bool tempSmallButtonVibrateEnableOnScreen = radioButtonForceFeedbackVibrateSmallButtonEnabled.Checked;
            if (!tempSmallButtonVibrateEnableOnScreen.Equals(appliedForceFeedbackVibrateChanges[player - 1].smallButtonOnscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            bool tempSmallButtonVibrateEnableOffScreen = radioButtonForceFeedbackVibrateSmallButtonDisable.Checked;
            if (!tempSmallButtonVibrateEnableOffScreen.Equals(appliedForceFeedbackVibrateChanges[player - 1].smallButtonOffscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            if (!textBoxForceFeedbackVibrateSmallButtonStrength.Text.Equals((appliedForceFeedbackVibrateChanges[player - 1].smallButtonStrength + 1).ToString()))
            {
                hasAppliedChanges = true;
            }

            if (!textBoxForceFeedbackVibrateSmallButtonDuration.Text.Equals((appliedForceFeedbackVibrateChanges[player - 1].smallButtonDuration + 1).ToString()))
            {
                hasAppliedChanges = true;
            }

            bool tempSmallButtonVibrateContinuous = checkBoxForceFeedbackVibrateSmallButtonContinuous.Checked;
            if (!tempSmallButtonVibrateContinuous.Equals(appliedForceFeedbackVibrateChanges[player - 1].smallButtonContinuous))
            {
                hasAppliedChanges = true;
            }

            bool tempLargeButtonVibrateEnableOnScreen = radioButtonForceFeedbackVibrateLargeButtonEnabled.Checked;
            if (!tempLargeButtonVibrateEnableOnScreen.Equals(appliedForceFeedbackVibrateChanges[player - 1].largeButtonOnscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            bool tempLargeButtonVibrateEnableOffScreen = radioButtonForceFeedbackVibrateLargeButtonDisable.Checked;
            if (!tempLargeButtonVibrateEnableOffScreen.Equals(appliedForceFeedbackVibrateChanges[player - 1].largeButtonOffscreenEnabled))
            {
                hasAppliedChanges = true;
            }

            if (!textBoxForceFeedbackVibrateLargeButtonStrength.Text.Equals((appliedForceFeedbackVibrateChanges[player - 1].largeButtonStrength + 1).ToString()))
            {
                hasAppliedChanges = true;
            }

            if (!textBoxForceFeedbackVibrateLargeButtonDuration.Text.Equals((appliedForceFeedbackVibrateChanges[player - 1].largeButtonDuration + 1).ToString()))
            {
                hasAppliedChanges = true;
            }

            bool tempLargeButtonVibrateContinuous = checkBoxForceFeedbackVibrateLargeButtonContinuous.Checked;
            if (!tempLargeButtonVibrateContinuous.Equals(appliedForceFeedbackVibrateChanges[player - 1].largeButtonContinuous))
            {
                hasAppliedChanges = true;
            }

            // Only the force-feedback buttons are updated here; the tab backgrounds are handled
            // only by the light gun method.
            if (hasAppliedChanges)
            {
                buttonForceFeedbackApplyChanges.Enabled = true;
                buttonForceFeedbackCancelChanges.Enabled = true;
                // As with the home buttons, the highlight colours wait while colorDrawWaitTimer is
                // enabled, but the buttons still become clickable.
                if (!colorDrawWaitTimer.Enabled)
                {
                    buttonForceFeedbackApplyChanges.BackColor = Color.YellowGreen;
                    buttonForceFeedbackCancelChanges.BackColor = Color.Gainsboro;
                }
            }
            else
            {
                buttonForceFeedbackApplyChanges.Enabled = false;
                buttonForceFeedbackApplyChanges.BackColor = Color.WhiteSmoke;
                buttonForceFeedbackCancelChanges.Enabled = false;
                buttonForceFeedbackCancelChanges.BackColor = Color.WhiteSmoke;
            }
        }

        /// <summary>
        /// Overload for callers without a player. It does nothing when no player radio button is
        /// checked, so the indexed overload never sees Players.Unset.
        /// </summary>
        private void updateLightGunApplyChangesButton()
        {
            Players selectedPlayerEnum = getSelectedPlayer();
            if(!selectedPlayerEnum.Equals(Players.Unset))
            {
                updateLightGunApplyChangesButton(selectedPlayerEnum);
            }
        }

        /// <summary>
        /// Same guard as the light gun overload: with no player selected, the force-feedback
        /// buttons keep their current state.
        /// </summary>
        private void updateForceFeedbackApplyChangesButton()
        {
            Players selectedPlayerEnum = getSelectedPlayer();
            if (!selectedPlayerEnum.Equals(Players.Unset))
            {
                updateForceFeedbackApplyChangesButton(selectedPlayerEnum);
            }
        }

        /// <summary>
        /// Returns the first checked player radio button, testing them in order from One to Eight,
        /// or Players.Unset when none is checked. Callers cast the result to int and subtract one
        /// to index the per-player arrays.
        /// </summary>
        public Players getSelectedPlayer()
        {
            Players selectedPlayer = Players.Unset;
            if (radioButtonPlayerOne1.Checked)
            {
                selectedPlayer = Players.One;
            }
            else if (radioButtonPlayerTwo1.Checked)
            {
                selectedPlayer = Players.Two;
            }
            else if (radioButtonPlayerThree1.Checked)
            {
                selectedPlayer = Players.Three;
            }
            else if (radioButtonPlayerFour1.Checked)
            {
                selectedPlayer = Players.Four;
            }
            else if (radioButtonPlayerFive1.Checked)
            {
                selectedPlayer = Players.Five;
            }
            else if (radioButtonPlayerSix1.Checked)
            {
                selectedPlayer = Players.Six;
            }
            else if (radioButtonPlayerSeven1.Checked)
            {
                selectedPlayer = Players.Seven;
            }
            else if (radioButtonPlayerEight1.Checked)
            {
                selectedPlayer = Players.Eight;
            }
            return selectedPlayer;
        }
        /// <summary>
        /// Loads the named control profile of the selected player into the controls tab.
        /// settingValuesLock is true for the whole block and is cleared at the end.
        /// </summary>
        private void setDefaultGunControlValues(string pName)
        {
            settingValuesLock = true;
            int playerInt = (int)getSelectedPlayer();
            ControlProfileDTO controlProfile = controlProfiles[playerInt -1].getControlProfile(pName);
            // The profile combo is set only when nothing is selected yet, so a profile the user
            // already picked stays selected while its values are loaded.
            if (comboBoxControlsProfile1.SelectedIndex < 0)
            {
                comboBoxControlsProfile1.SelectedIndex = controlProfile.ControlsProfile;
            }
            comboBoxOnscreenTrigger1.SelectedIndex = controlProfile.OnscreenTrigger;
            comboBoxOffscreenTrigger1.SelectedIndex = controlProfile.OffscreenTrigger;
            comboBoxOnscreenSmallButton1.SelectedIndex = controlProfile.OnscreenSmallButton;
            comboBoxOffscreenSmallButton1.SelectedIndex = controlProfile.OffscreenSmallButton;
            comboBoxOnscreenLargeButton1.SelectedIndex = controlProfile.OnscreenLargeButton;
            comboBoxOffscreenLargeButton1.SelectedIndex = controlProfile.OffscreenLargeButton;
            checkBoxTriggerCalOnscreen1.Checked = controlProfile.TriggerCalOnscreen;
            checkBoxTriggerCalOffscreen1.Checked = controlProfile.TriggerCalOffscreen;
            checkBoxSmallButtonCalOnscreen1.Checked = controlProfile.SmallButtonCalOnscreen;
            checkBoxSmallButtonCalOffscreen1.Checked = controlProfile.SmallButtonCalOffscreen;
            checkBoxLargeButtonCalOnscreen1.Checked = controlProfile.LargeButtonCalOnscreen;
            checkBoxLargeButtonCalOffscreen1.Checked = controlProfile.LargeButtonCalOffscreen;
            comboBoxCalDelay1.SelectedIndex = controlProfile.CalDelay;
            comboBoxTracking1.SelectedIndex = controlProfile.Tracking;
            settingValuesLock = false;
        }

        /// <summary>
        /// Loads the named recoil profile of the selected player. The profile combo is filled only
        /// when empty, and the strength goes straight onto trackBarRecoil, whose range limits
        /// apply.
        /// </summary>
        private void setDefaultRecoilValues(string pName)
        {
            settingValuesLock = true;
            int playerInt = (int)getSelectedPlayer();
            RecoilProfileDTO recoilProfile = recoilProfiles[playerInt - 1].getRecoilProfile(pName);
            if (comboBoxRecoilProfile.SelectedIndex < 0)
            {
                comboBoxRecoilProfile.SelectedIndex = recoilProfile.recoilProfile;
            }
            trackBarRecoil.Value = recoilProfile.recoilStrength;
            settingValuesLock = false;
        }
        /// <summary>
        /// Loads the named IR gain profile of the selected player under settingValuesLock.
        /// </summary>
        private void setDefaultIRGainValues(string pName)
        {
            settingValuesLock = true;
            int playerInt = (int)getSelectedPlayer();
            IRGainProfileDTO irGainProfile = irGainProfiles[playerInt - 1].getIrGainProfile(pName);
            if (comboBoxIRGainProfile1.SelectedIndex < 0)
            {
                comboBoxIRGainProfile1.SelectedIndex = irGainProfile.irGainProfile;
            }
            radioButtonAutoGain1.Checked = irGainProfile.irGainAutomatic;
            radioButtonManualGain1.Checked = irGainProfile.irGainManual;
            // In automatic mode the track bar is fixed at 2 and the profile's irGain is not used.
            // Only manual mode shows the stored gain.
            if (radioButtonAutoGain1.Checked)
            {
                trackBarIRGain1.Value = 2;
            }
            else
            {
                trackBarIRGain1.Value = irGainProfile.irGain;
            }
            settingValuesLock = false;
        }

        /// <summary>
        /// Loads the named Z-axis profile of the selected player. The combo is filled only when
        /// nothing is selected, and each mode radio takes its own flag from the profile.
        /// </summary>
        private void setDefaultZAxisValues(string pName)
        {
            settingValuesLock = true;
            int playerInt = (int)getSelectedPlayer();
            ZAxisProfileDTO zAxisProfile = zAxisProfiles[playerInt - 1].getZAxisProfile(pName);
            if (comboBoxZAxisProfile1.SelectedIndex < 0)
            {
                comboBoxZAxisProfile1.SelectedIndex = zAxisProfile.zAxisProfile;
            }
            radioButtonZAxisOff1.Checked = zAxisProfile.zAxisOff;
            radioButtonZAxisIntelligent1.Checked = zAxisProfile.zAxisIntelligent;
            radioButtonZAxisContinuous1.Checked = zAxisProfile.zAxisContinuous;
            settingValuesLock = false;
        }

        /// <summary>
        /// On minimise, switches to the gun view and the controls tab and then hides the window,
        /// leaving it reachable only through the tray handlers below. The Contains check avoids
        /// selecting a tab that is not in the tab control.
        /// </summary>
        private void MainForm_Resize(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.FormWindowState.Minimized == this.WindowState)
            {
                radioButtonGunView1.Checked = true;
                if (tabControlGunConfiguration.Contains(tabControls))
                {
                    this.tabControlGunConfiguration.SelectTab(tabControls);
                }
                this.Hide();
            }
        }

        /// <summary>
        /// Runs the FormClosing handlers through the base call first. Forcing Cancel back to false
        /// on a Windows shutdown means a handler that cancelled the close cannot keep the
        /// application open, and Shutdown runs before the form goes away.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Check if the reason for closing is a shutdown reason
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                e.Cancel = false; // Allow the application to close
                Shutdown();
            }
        }
        /// <summary>
        /// Unless exit_program has been set, closing is cancelled and the form is hidden, resetting
        /// the view as minimising does. Only the exit paths set exit_program, and they set it
        /// before calling Close so that this handler allows the close.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!exit_program)
            {
                e.Cancel = true;
                radioButtonGunView1.Checked = true;
                if (tabControlGunConfiguration.Contains(tabControls))
                {
                    this.tabControlGunConfiguration.SelectTab(tabControls);
                }
                this.Hide();
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Shutdown sequence: stops the XInput poll flag, calls stopRecoil for every value of
        /// Players (Unset included, since Enum.GetValues returns all members), and disposes
        /// mameInterop. Any exception from Dispose is swallowed so the close still happens.
        /// </summary>
        private void OnProcessExit(object sender, EventArgs e)
        {
            stopXInputPoll = true;
            foreach (Players player in Enum.GetValues(typeof(Players)))
            {
                stopRecoil(player, null);
            }
            if (mameInterop!=null)
            {
                try
                {
                    mameInterop.Dispose(); 
                }
                catch (Exception)
                {}
            }
            // exit_program must be true before Close, otherwise MainForm_Closing would cancel the
            // close and only hide the window.
            exit_program = true;
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Restores the form from the tray. Turning TopMost on and then off brings the window to
        /// the front without leaving it always on top, then it is shown and set back to Normal
        /// size.
        /// </summary>
        private void BranoLixNotification_DoubleClick(object sender, EventArgs e)
        {
            this.TopMost = true;
            this.TopMost = false;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Same restore sequence as the tray double-click, reached from the context menu.
        /// </summary>
        private void Restore_Click(object sender, EventArgs e)
        {
            this.TopMost = true;
            this.TopMost = false;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Asks for confirmation, and a No answer does nothing. On Yes it runs the same stop,
        /// dispose and close steps as OnProcessExit, except that an exception from
        /// mameInterop.Dispose is not caught here.
        /// </summary>
        private void ExitUtilityMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult exit_result = MessageBox.Show("Are you sure you want to exit?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (exit_result == DialogResult.Yes)
            {
                stopXInputPoll = true;
                foreach (Players player in Enum.GetValues(typeof(Players)))
                {
                    stopRecoil(player, null);
                }
                if (mameInterop != null)
                {
                    mameInterop.Dispose();
                }
                exit_program = true;
                this.Hide();
                this.Close();

            }
        }

        /// <summary>
        /// Toggles only the menu item text: a label containing "Enabled" switches to the Disabled
        /// text and any other label switches to the Enabled text. The check is case-sensitive, so
        /// "(Disabled)" does not match "Enabled".
        /// </summary>
        private void RunAtStartup_Click(object sender, EventArgs e)
        {
            if (RunAtStartupMenuItem.Text.Contains("Enabled"))
            {
                RunAtStartupMenuItem.Text = "Run At Startup (Disabled)";
            }
            else
            {
                RunAtStartupMenuItem.Text = "Run At Startup (Enabled)";
            }
        }

        /// <summary>
        /// Shows the tray context menu when its Opening event fires.
        /// </summary>
        private void BranoLixcontextMenu_Opening(object sender, CancelEventArgs e)
        {
            BranoLixcontextMenu.Show();
        }

        /// <summary>
        /// Mouse double-click variant of the tray restore, using the same TopMost toggle, Show and
        /// Normal sequence.
        /// </summary>
        private void BranoLixNotification_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.TopMost = true;
            this.TopMost = false;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }
        /// <summary>
        /// Refreshes the home screen for the selected player from the applied snapshots. The button
        /// text uses the enum name, for example "Set Gun ID Player Two" when no gun is connected
        /// and "Change Gun ID Player Two" when one is.
        /// </summary>
        private void setAppliedHomeScreenForCurrentPlayer(bool aimtrakConnected)
        {
            Players selectedPlayer = getSelectedPlayer();
            if (aimtrakConnected)
            {
                buttonSetGunId1.Text = "Change Gun ID Player " + selectedPlayer;
            }
            else
            {
                buttonSetGunId1.Text = "Set Gun ID Player " + selectedPlayer;
            }
            // Each applied getter receives the Players value itself, unlike the getUnapplied
            // methods, which take a one-based int. All eight sections are loaded one after
            // another.
            getAppliedGunControlValues(selectedPlayer);
            getAppliedZAxisValues(selectedPlayer);
            getAppliedIRGainValues(selectedPlayer);
            getAppliedCalibrationValues(selectedPlayer);
            getAppliedColorValues(selectedPlayer);
            getAppliedRecoilValues(selectedPlayer);
            getAppliedForceFeedbackRecoilValues(selectedPlayer);
            getAppliedForceFeedbackVibrateValues(selectedPlayer);
        }
    }
}
