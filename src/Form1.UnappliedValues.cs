/*
 * Keeps per-player copies of the gun settings edited on this form so that switching between
 * players and applying settings can restore or record them. The setUnapplied methods read the
 * current controls into arrays indexed by player number minus one, the get methods write those
 * entries back into the same controls, and the setApplied methods copy a profile object's values
 * into separate applied arrays. The two update methods check whether the force feedback recoil or
 * vibrate controls still equal the player's Default profile, select index 0 or 1 in that tab's
 * profile combo box, and then record the controls as unapplied values. They hold profileChangeLock
 * for their whole run and only compare once programLoadingComplete is true and settingValuesLock
 * is false. Numeric force feedback values are stored one lower than the number shown in their text
 * boxes.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using System.Net.Cache;
using System.Web;
using System.Security.Cryptography;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// This selects the force feedback recoil profile shown in the recoil tab, depending on whether the current recoil settings match the default profile.
        /// It also stores the current recoil settings as unapplied values for the selected player.
        /// </summary>
        private void updateCustomForceFeedbackRecoilProfile()
        {
            // Lock and lock prevents recoil setting changes from updating the custom profile as they are getting updated via the comboBoxControlProfile
            profileChangeLock = true;

            // Determine current player
            int player;
            // The radio buttons are tested in order from player one to seven, and when none of
            // them is checked the else branch picks player eight. So player always ends in the
            // range 1 to 8 and playerEnum is never left at Unset. The int drives the profile
            // lookup below, while the enum is passed to setUnappliedForceFeedbackRecoilValues,
            // which turns it back into an index.
            Players playerEnum = Players.Unset;
            if (radioButtonPlayerOne1.Checked)
            {
                player = 1;
                playerEnum = Players.One;
            }
            else if (radioButtonPlayerTwo1.Checked)
            {
                player = 2;
                playerEnum = Players.Two;
            }
            else if (radioButtonPlayerThree1.Checked)
            {
                player = 3;
                playerEnum = Players.Three;
            }
            else if (radioButtonPlayerFour1.Checked)
            {
                player = 4;
                playerEnum = Players.Four;
            }
            else if (radioButtonPlayerFive1.Checked)
            {
                player = 5;
                playerEnum = Players.Five;
            }
            else if (radioButtonPlayerSix1.Checked)
            {
                player = 6;
                playerEnum = Players.Six;
            }
            else if (radioButtonPlayerSeven1.Checked)
            {
                player = 7;
                playerEnum = Players.Seven;
            }
            else
            {
                player = 8;
                playerEnum = Players.Eight;
            }

            // The comparison runs only after loading has finished and while settingValuesLock is
            // clear. Otherwise the profile combo box keeps its current index, but the unapplied
            // values are still recorded further down.
            if (programLoadingComplete && !settingValuesLock)
            {
                // Grab the default profile values to compare against the settings below
                string profileName = "Default";
                // Each player has its own profile set, so the array is indexed with player minus
                // one. For example, player 3 reads forceFeedbackRecoilProfiles[2].
                ForceFeedbackRecoilProfileDTO recoilSettings = forceFeedbackRecoilProfiles[player - 1].getForceFeedbackButtonsProfile(profileName);

                // Toggling this to false if any recoil settings differ from the default profile in any way
                bool customMatchesRecoilSettings = true;

                // Text boxes show stored values plus one, so the default value is turned into text
                // the same way before comparing: a stored recoilStrength of 4 must appear as "5".
                // An empty box counts as "1", which matches only a stored value of 0.
                if (textBoxForceFeedbackRecoilTriggerStrength.Text.Equals(""))
                {
                    if (("1" != (recoilSettings.recoilStrength + 1).ToString()))
                    {
                        customMatchesRecoilSettings = false;
                    }
                }
                else if (textBoxForceFeedbackRecoilTriggerStrength.Text != (recoilSettings.recoilStrength + 1).ToString())
                {
                    customMatchesRecoilSettings = false;
                }

                // The trigger rate follows the same rule: empty text equals a stored 0, and
                // otherwise the text must equal triggerRate + 1 exactly as a string. So "05" or "
                // 5" counts as different from a stored 4.
                if (textBoxForceFeedbackRecoilTriggerRate.Text.Equals(""))
                {
                    if (("1" != (recoilSettings.triggerRate + 1).ToString()))
                    {
                        customMatchesRecoilSettings = false;
                    }
                }
                else if (textBoxForceFeedbackRecoilTriggerRate.Text != (recoilSettings.triggerRate + 1).ToString())
                {
                    customMatchesRecoilSettings = false;
                }

                // Small and large button rates use the same empty-or-plus-one rule as the two
                // checks above.
                if (textBoxForceFeedbackRecoilSmallButtonRate.Text.Equals(""))
                {
                    if (("1" != (recoilSettings.smallButtonRate + 1).ToString()))
                    {
                        customMatchesRecoilSettings = false;
                    }
                }
                else if (textBoxForceFeedbackRecoilSmallButtonRate.Text != (recoilSettings.smallButtonRate + 1).ToString())
                {
                    customMatchesRecoilSettings = false;
                }

                if (textBoxForceFeedbackRecoilLargeButtonRate.Text.Equals(""))
                {
                    if (("1" != (recoilSettings.largeButtonRate + 1).ToString()))
                    {
                        customMatchesRecoilSettings = false;
                    }
                }
                else if (textBoxForceFeedbackRecoilLargeButtonRate.Text != (recoilSettings.largeButtonRate + 1).ToString())
                {
                    customMatchesRecoilSettings = false;
                }

                // Onscreen and offscreen enable states are compared control by control with the
                // profile's booleans. Each differing control clears the match flag, and nothing
                // later sets it back to true.
                if (checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Checked != recoilSettings.triggerOnscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }
                if (radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.Checked != recoilSettings.smallButtonOnscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }
                if (radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.Checked != recoilSettings.largeButtonOnscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }
                if (checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Checked != recoilSettings.triggerOffscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }
                if (radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.Checked != recoilSettings.smallButtonOffscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }
                if (radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.Checked != recoilSettings.largeButtonOffscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }

                // The automatic and semi-automatic controls are checked separately against the
                // same flag, the semi-automatic one against its negation. So the match also fails
                // if neither or both of a pair are checked: with triggerAutomatic true, a checked
                // semi-automatic button gives true != false.
                if (radioButtonForceFeedbackRecoilTriggerAutomatic.Checked != recoilSettings.triggerAutomatic)
                {
                    customMatchesRecoilSettings = false;
                }

                if (radioButtonForceFeedbackRecoilTriggerSemiAutomatic.Checked != !recoilSettings.triggerAutomatic)
                {
                    customMatchesRecoilSettings = false;
                }
                if (radioButtonForceFeedbackRecoilSmallButtonAutomatic.Checked != recoilSettings.smallButtonAutomatic)
                {
                    customMatchesRecoilSettings = false;
                }
                if (radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic.Checked != !recoilSettings.smallButtonAutomatic)
                {
                    customMatchesRecoilSettings = false;
                }
                if (radioButtonForceFeedbackRecoilLargeButtonAutomatic.Checked != recoilSettings.largeButtonAutomatic)
                {
                    customMatchesRecoilSettings = false;
                }
                if (radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic.Checked != !recoilSettings.largeButtonAutomatic)
                {
                    customMatchesRecoilSettings = false;
                }

                // Recoil follow code is here
                if (radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.Checked != recoilSettings.triggerFollowRecoilRate)
                {
                    customMatchesRecoilSettings = false;
                }

                // For the small and large buttons, the follow setting is a single check box
                // compared directly with the profile flag. For the trigger, only the follow radio
                // button above is compared, not its disabled partner.
                if (checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Checked != recoilSettings.smallButtonFollowRecoilRate)
                {
                    customMatchesRecoilSettings = false;
                }

                if (checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Checked != recoilSettings.largeButtonFollowRecoilRate)
                {
                    customMatchesRecoilSettings = false;
                }

                // Index 0 is selected when every control equals the Default profile, and index 1
                // otherwise. Setting SelectedIndex raises the combo box's SelectedIndexChanged
                // event if the index changes, and profileChangeLock is still true at that moment.
                if (customMatchesRecoilSettings)
                {
                    comboBoxForceFeedbackRecoilProfile.SelectedIndex = 0;
                }
                else
                {
                    comboBoxForceFeedbackRecoilProfile.SelectedIndex = 1;
                }
            }

            // Recorded whether or not the comparison ran, so the player's unapplied entry follows
            // the controls even during loading or while settingValuesLock is set.
            setUnappliedForceFeedbackRecoilValues(playerEnum);

            // Unlock profile
            profileChangeLock = false;
        }

        /// <summary>
        /// This selects the force feedback vibrate profile shown in the vibrate tab, depending on whether the current vibrate settings match the default profile.
        /// It also stores the current vibrate settings as unapplied values for the selected player.
        /// </summary>
        private void updateCustomForceFeedbackVibrateProfile()
        {
            // Lock and lock prevents vibrate setting changes from updating the custom profile as they are getting updated via the comboBoxControlProfile
            profileChangeLock = true;

            // Determine current player
            int player;
            // Player selection works as in the recoil method: players one to seven by radio
            // button, and player eight when none of those is checked.
            Players playerEnum = Players.Unset;
            if (radioButtonPlayerOne1.Checked)
            {
                player = 1;
                playerEnum = Players.One;
            }
            else if (radioButtonPlayerTwo1.Checked)
            {
                player = 2;
                playerEnum = Players.Two;
            }
            else if (radioButtonPlayerThree1.Checked)
            {
                player = 3;
                playerEnum = Players.Three;
            }
            else if (radioButtonPlayerFour1.Checked)
            {
                player = 4;
                playerEnum = Players.Four;
            }
            else if (radioButtonPlayerFive1.Checked)
            {
                player = 5;
                playerEnum = Players.Five;
            }
            else if (radioButtonPlayerSix1.Checked)
            {
                player = 6;
                playerEnum = Players.Six;
            }
            else if (radioButtonPlayerSeven1.Checked)
            {
                player = 7;
                playerEnum = Players.Seven;
            }
            else
            {
                player = 8;
                playerEnum = Players.Eight;
            }

            // Guarded like the recoil comparison. The local names say recoil, but they hold the
            // vibrate Default profile and its match flag.
            if (programLoadingComplete && !settingValuesLock)
            {
                // Grab the default profile values to compare against the settings below
                string profileName = "Default";
                // Looked up per player in forceFeedbackVibrateProfiles at player minus one, using
                // the profile name "Default".
                ForceFeedbackVibrateProfileDTO recoilSettings = forceFeedbackVibrateProfiles[player - 1].getForceFeedbackButtonsProfile(profileName);

                // Toggling this to false if any vibrate settings differ from the default profile in any way
                bool customMatchesRecoilSettings = true;

                // Strengths and durations use the plus-one display rule: a stored triggerStrength
                // of 9 must appear as "10", and an empty box matches only a stored 0.
                if (textBoxForceFeedbackVibrateTriggerStrength.Text.Equals(""))
                {
                    if (("1" != (recoilSettings.triggerStrength + 1).ToString()))
                    {
                        customMatchesRecoilSettings = false;
                    }
                }
                else if (textBoxForceFeedbackVibrateTriggerStrength.Text != (recoilSettings.triggerStrength + 1).ToString())
                {
                    customMatchesRecoilSettings = false;
                }

                if (textBoxForceFeedbackVibrateSmallButtonStrength.Text.Equals(""))
                {
                    if (("1" != (recoilSettings.smallButtonStrength + 1).ToString()))
                    {
                        customMatchesRecoilSettings = false;
                    }
                }
                else if (textBoxForceFeedbackVibrateSmallButtonStrength.Text != (recoilSettings.smallButtonStrength + 1).ToString())
                {
                    customMatchesRecoilSettings = false;
                }

                if (textBoxForceFeedbackVibrateLargeButtonStrength.Text.Equals(""))
                {
                    if (("1" != (recoilSettings.largeButtonStrength + 1).ToString()))
                    {
                        customMatchesRecoilSettings = false;
                    }
                }
                else if (textBoxForceFeedbackVibrateLargeButtonStrength.Text != (recoilSettings.largeButtonStrength + 1).ToString())
                {
                    customMatchesRecoilSettings = false;
                }

                if (textBoxForceFeedbackVibrateTriggerDuration.Text.Equals(""))
                {
                    if (("1" != (recoilSettings.triggerDuration + 1).ToString()))
                    {
                        customMatchesRecoilSettings = false;
                    }
                }
                else if (textBoxForceFeedbackVibrateTriggerDuration.Text != (recoilSettings.triggerDuration + 1).ToString())
                {
                    customMatchesRecoilSettings = false;
                }

                if (textBoxForceFeedbackVibrateSmallButtonDuration.Text.Equals(""))
                {
                    if (("1" != (recoilSettings.smallButtonDuration + 1).ToString()))
                    {
                        customMatchesRecoilSettings = false;
                    }
                }
                else if (textBoxForceFeedbackVibrateSmallButtonDuration.Text != (recoilSettings.smallButtonDuration + 1).ToString())
                {
                    customMatchesRecoilSettings = false;
                }

                if (textBoxForceFeedbackVibrateLargeButtonDuration.Text.Equals(""))
                {
                    if (("1" != (recoilSettings.largeButtonDuration + 1).ToString()))
                    {
                        customMatchesRecoilSettings = false;
                    }
                }
                else if (textBoxForceFeedbackVibrateLargeButtonDuration.Text != (recoilSettings.largeButtonDuration + 1).ToString())
                {
                    customMatchesRecoilSettings = false;
                }

                // The Enabled radio buttons are compared with the onscreen flags and the Disable
                // radio buttons with the offscreen flags. This is the same pairing
                // setUnappliedForceFeedbackVibrateValues uses when storing them, so the two must
                // be changed together.
                if (radioButtonForceFeedbackVibrateTriggerEnabled.Checked != recoilSettings.triggerOnscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }

                if (radioButtonForceFeedbackVibrateSmallButtonEnabled.Checked != recoilSettings.smallButtonOnscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }

                if (radioButtonForceFeedbackVibrateLargeButtonEnabled.Checked != recoilSettings.largeButtonOnscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }

                if (radioButtonForceFeedbackVibrateTriggerDisable.Checked != recoilSettings.triggerOffscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }

                if (radioButtonForceFeedbackVibrateSmallButtonDisable.Checked != recoilSettings.smallButtonOffscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }

                if (radioButtonForceFeedbackVibrateLargeButtonDisable.Checked != recoilSettings.largeButtonOffscreenEnabled)
                {
                    customMatchesRecoilSettings = false;
                }

                // The continuous check boxes map one to one onto the profile's three continuous
                // flags.
                if (checkBoxForceFeedbackVibrateTriggerContinuous.Checked != recoilSettings.triggerContinuous)
                {
                    customMatchesRecoilSettings = false;
                }

                if (checkBoxForceFeedbackVibrateSmallButtonContinuous.Checked != recoilSettings.smallButtonContinuous)
                {
                    customMatchesRecoilSettings = false;
                }

                if (checkBoxForceFeedbackVibrateLargeButtonContinuous.Checked != recoilSettings.largeButtonContinuous)
                {
                    customMatchesRecoilSettings = false;
                }

                // The same selection rule as for recoil applies: index 0 for a full match with
                // Default, and index 1 for any difference.
                if (customMatchesRecoilSettings)
                {
                    comboBoxForceFeedbackVibrateProfile.SelectedIndex = 0;
                }
                else
                {
                    comboBoxForceFeedbackVibrateProfile.SelectedIndex = 1;
                }
            }

            // As in the recoil method, the controls are recorded for the player even when the
            // comparison was skipped.
            setUnappliedForceFeedbackVibrateValues(playerEnum);

            // Unlock profile
            profileChangeLock = false;
        }

        /// <summary>
        /// Stores force feedback recoil values that may not have been applied to the gun in the unappliedForceFeedbackRecoilChanges object
        /// </summary>
        /// <param name="playerEnum">Player enum</param>
        private void setUnappliedForceFeedbackRecoilValues(Players playerEnum)
        {
            // The enum's numeric value is used as the 1-based player number, and the entry written
            // is that value minus one. This entry is the same one the update methods compared
            // against only if each Players member's value equals its player number, One as 1
            // through Eight as 8.
            int player = (int)playerEnum;

            // Enable flags are copied straight from the controls. The control-to-field pairing is
            // the same one the recoil update method compares and
            // getUnappliedForceFeedbackRecoilValues restores.
            unappliedForceFeedbackRecoilChanges[player - 1].triggerOnscreenEnabled = checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Checked;
            unappliedForceFeedbackRecoilChanges[player - 1].smallButtonOnscreenEnabled = radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.Checked;
            unappliedForceFeedbackRecoilChanges[player - 1].largeButtonOnscreenEnabled = radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.Checked;
            unappliedForceFeedbackRecoilChanges[player - 1].triggerOffscreenEnabled = checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Checked;
            unappliedForceFeedbackRecoilChanges[player - 1].smallButtonOffscreenEnabled = radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.Checked;
            unappliedForceFeedbackRecoilChanges[player - 1].largeButtonOffscreenEnabled = radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.Checked;

            // Each text box holds the shown value, one more than the stored one, so the parsed
            // number is reduced by one: "5" becomes 4. Empty or non-numeric text, or a number
            // outside the int range, makes Int32.Parse throw, and the catch stores 1 instead.
            // getUnappliedForceFeedbackRecoilValues would later show that 1 as "2".
            try
            {
                unappliedForceFeedbackRecoilChanges[player - 1].recoilStrength = (byte)(Int32.Parse(textBoxForceFeedbackRecoilTriggerStrength.Text) - 1);
            }
            catch (Exception exc)
            {
                unappliedForceFeedbackRecoilChanges[player - 1].recoilStrength = 1;
            }

            // The trigger, small button and large button rates follow the same parse, minus one
            // and fall-back-to-1 pattern. Each has its own try block, so one unreadable box does
            // not stop the others from being stored.
            try
            {
                unappliedForceFeedbackRecoilChanges[player - 1].triggerRate = (byte)(Int32.Parse(textBoxForceFeedbackRecoilTriggerRate.Text) - 1);
            }
            catch (Exception exc)
            {
                unappliedForceFeedbackRecoilChanges[player - 1].triggerRate = 1;
            }

            try
            {
                unappliedForceFeedbackRecoilChanges[player - 1].smallButtonRate = (byte)(Int32.Parse(textBoxForceFeedbackRecoilSmallButtonRate.Text) - 1);
            }
            catch (Exception exc)
            {
                unappliedForceFeedbackRecoilChanges[player - 1].smallButtonRate = 1;
            }

            try
            {
                unappliedForceFeedbackRecoilChanges[player - 1].largeButtonRate = (byte)(Int32.Parse(textBoxForceFeedbackRecoilLargeButtonRate.Text) - 1);
            }
            catch (Exception exc)
            {
                unappliedForceFeedbackRecoilChanges[player - 1].largeButtonRate = 1;
            }

            // Only the automatic radio buttons are stored. The semi-automatic state is taken as
            // their negation and is rebuilt from these flags when values are restored.
            unappliedForceFeedbackRecoilChanges[player - 1].triggerAutomatic = radioButtonForceFeedbackRecoilTriggerAutomatic.Checked;
            unappliedForceFeedbackRecoilChanges[player - 1].smallButtonAutomatic = radioButtonForceFeedbackRecoilSmallButtonAutomatic.Checked;
            unappliedForceFeedbackRecoilChanges[player - 1].largeButtonAutomatic = radioButtonForceFeedbackRecoilLargeButtonAutomatic.Checked;

            // New recoil follow code is here
            unappliedForceFeedbackRecoilChanges[player - 1].triggerFollowRecoilRate = radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.Checked;
            // The trigger's follow state comes from its radio button, and the small and large
            // button states come from check boxes, matching the controls read back in
            // getUnappliedForceFeedbackRecoilValues.
            unappliedForceFeedbackRecoilChanges[player - 1].smallButtonFollowRecoilRate = checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Checked;
            unappliedForceFeedbackRecoilChanges[player - 1].largeButtonFollowRecoilRate = checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Checked;
        }

        /// <summary>
        /// Stores force feedback recoil values that have been applied to the gun in the appliedForceFeedbackRecoilChanges object
        /// </summary>
        /// <param name="forceFeedbackRecoilProfileValues">Applied recoil values</param>
        /// <param name="playerEnum">Player enum</param>
        private void setAppliedForceFeedbackRecoilValues(ForceFeedbackRecoilProfileDTO forceFeedbackRecoilProfileValues, Players playerEnum)
        {
            // Uses the same player-minus-one indexing as the unapplied setter, but writes to
            // appliedForceFeedbackRecoilChanges rather than the unapplied array.
            int player = (int)playerEnum;

            // Fields are copied one by one onto the entry already in the array, rather than
            // replacing that entry with the given object.
            appliedForceFeedbackRecoilChanges[player - 1].triggerOnscreenEnabled = forceFeedbackRecoilProfileValues.triggerOnscreenEnabled;
            appliedForceFeedbackRecoilChanges[player - 1].smallButtonOnscreenEnabled = forceFeedbackRecoilProfileValues.smallButtonOnscreenEnabled;
            appliedForceFeedbackRecoilChanges[player - 1].largeButtonOnscreenEnabled = forceFeedbackRecoilProfileValues.largeButtonOnscreenEnabled;
            appliedForceFeedbackRecoilChanges[player - 1].triggerOffscreenEnabled = forceFeedbackRecoilProfileValues.triggerOffscreenEnabled;
            appliedForceFeedbackRecoilChanges[player - 1].smallButtonOffscreenEnabled = forceFeedbackRecoilProfileValues.smallButtonOffscreenEnabled;
            appliedForceFeedbackRecoilChanges[player - 1].largeButtonOffscreenEnabled = forceFeedbackRecoilProfileValues.largeButtonOffscreenEnabled;

            // Numeric values are copied as stored in the profile object, with no plus-one
            // adjustment. That adjustment exists only between the text boxes and the stored
            // values.
            appliedForceFeedbackRecoilChanges[player - 1].recoilStrength = forceFeedbackRecoilProfileValues.recoilStrength;
            appliedForceFeedbackRecoilChanges[player - 1].triggerRate = forceFeedbackRecoilProfileValues.triggerRate;
            appliedForceFeedbackRecoilChanges[player - 1].smallButtonRate = forceFeedbackRecoilProfileValues.smallButtonRate;
            appliedForceFeedbackRecoilChanges[player - 1].largeButtonRate = forceFeedbackRecoilProfileValues.largeButtonRate;
            appliedForceFeedbackRecoilChanges[player - 1].triggerAutomatic = forceFeedbackRecoilProfileValues.triggerAutomatic;
            appliedForceFeedbackRecoilChanges[player - 1].smallButtonAutomatic = forceFeedbackRecoilProfileValues.smallButtonAutomatic;
            appliedForceFeedbackRecoilChanges[player - 1].largeButtonAutomatic = forceFeedbackRecoilProfileValues.largeButtonAutomatic;

            // New recoil follow code is here
            appliedForceFeedbackRecoilChanges[player - 1].triggerFollowRecoilRate = forceFeedbackRecoilProfileValues.triggerFollowRecoilRate;
            appliedForceFeedbackRecoilChanges[player - 1].smallButtonFollowRecoilRate = forceFeedbackRecoilProfileValues.smallButtonFollowRecoilRate;
            appliedForceFeedbackRecoilChanges[player - 1].largeButtonFollowRecoilRate = forceFeedbackRecoilProfileValues.largeButtonFollowRecoilRate;
        }

        /// <summary>
        /// Stores force feedback vibrate values that may not have been applied to the gun in the unappliedForceFeedbackVibrateChanges object
        /// </summary>
        /// <param name="playerEnum">Player enum</param>
        private void setUnappliedForceFeedbackVibrateValues(Players playerEnum)
        {
            // Indexes unappliedForceFeedbackVibrateChanges at the enum value minus one, under the
            // same rule as the recoil setter.
            int player = (int)playerEnum;

            // The Enabled radio buttons fill the onscreen flags and the Disable radio buttons fill
            // the offscreen flags, the same pairing the vibrate update method compares.
            unappliedForceFeedbackVibrateChanges[player - 1].triggerOnscreenEnabled = radioButtonForceFeedbackVibrateTriggerEnabled.Checked;
            unappliedForceFeedbackVibrateChanges[player - 1].smallButtonOnscreenEnabled = radioButtonForceFeedbackVibrateSmallButtonEnabled.Checked;
            unappliedForceFeedbackVibrateChanges[player - 1].largeButtonOnscreenEnabled = radioButtonForceFeedbackVibrateLargeButtonEnabled.Checked;
            unappliedForceFeedbackVibrateChanges[player - 1].triggerOffscreenEnabled = radioButtonForceFeedbackVibrateTriggerDisable.Checked;
            unappliedForceFeedbackVibrateChanges[player - 1].smallButtonOffscreenEnabled = radioButtonForceFeedbackVibrateSmallButtonDisable.Checked;
            unappliedForceFeedbackVibrateChanges[player - 1].largeButtonOffscreenEnabled = radioButtonForceFeedbackVibrateLargeButtonDisable.Checked;

            // Strength text is parsed and reduced by one, so "10" is stored as 9. Any parse
            // failure stores 1 instead.
            try
            {
                unappliedForceFeedbackVibrateChanges[player - 1].triggerStrength = (byte)(Int32.Parse(textBoxForceFeedbackVibrateTriggerStrength.Text) - 1);
            }
            catch (Exception exc)
            {
                unappliedForceFeedbackVibrateChanges[player - 1].triggerStrength = 1;
            }

            try
            {
                unappliedForceFeedbackVibrateChanges[player - 1].smallButtonStrength = (byte)(Int32.Parse(textBoxForceFeedbackVibrateSmallButtonStrength.Text) - 1);
            }
            catch (Exception exc)
            {
                unappliedForceFeedbackVibrateChanges[player - 1].smallButtonStrength = 1;
            }

            try
            {
                unappliedForceFeedbackVibrateChanges[player - 1].largeButtonStrength = (byte)(Int32.Parse(textBoxForceFeedbackVibrateLargeButtonStrength.Text) - 1);
            }
            catch (Exception exc)
            {
                unappliedForceFeedbackVibrateChanges[player - 1].largeButtonStrength = 1;
            }

            // Durations use the same rule. Each field has its own try block, so a blank duration
            // leaves the other fields' parsed values in place.
            try
            {
                unappliedForceFeedbackVibrateChanges[player - 1].triggerDuration = (byte)(Int32.Parse(textBoxForceFeedbackVibrateTriggerDuration.Text) - 1);
            }
            catch (Exception exc)
            {
                unappliedForceFeedbackVibrateChanges[player - 1].triggerDuration = 1;
            }

            try
            {
                unappliedForceFeedbackVibrateChanges[player - 1].smallButtonDuration = (byte)(Int32.Parse(textBoxForceFeedbackVibrateSmallButtonDuration.Text) - 1);
            }
            catch (Exception exc)
            {
                unappliedForceFeedbackVibrateChanges[player - 1].smallButtonDuration = 1;
            }

            try
            {
                unappliedForceFeedbackVibrateChanges[player - 1].largeButtonDuration = (byte)(Int32.Parse(textBoxForceFeedbackVibrateLargeButtonDuration.Text) - 1);
            }
            catch (Exception exc)
            {
                unappliedForceFeedbackVibrateChanges[player - 1].largeButtonDuration = 1;
            }

            // The continuous flags are taken directly from their check boxes, with no conversion.
            unappliedForceFeedbackVibrateChanges[player - 1].triggerContinuous = checkBoxForceFeedbackVibrateTriggerContinuous.Checked;
            unappliedForceFeedbackVibrateChanges[player - 1].smallButtonContinuous = checkBoxForceFeedbackVibrateSmallButtonContinuous.Checked;
            unappliedForceFeedbackVibrateChanges[player - 1].largeButtonContinuous = checkBoxForceFeedbackVibrateLargeButtonContinuous.Checked;
        }

        /// <summary>
        /// Stores force feedback vibrate values that have been applied to the gun in the appliedForceFeedbackVibrateChanges object
        /// </summary>
        /// <param name="forceFeedbackVibrateProfileValues">Applied vibrate values</param>
        /// <param name="playerEnum">Player enum</param>
        private void setAppliedForceFeedbackVibrateValues(ForceFeedbackVibrateProfileDTO forceFeedbackVibrateProfileValues, Players playerEnum)
        {
            // Copies every field of the given vibrate profile into the player's applied entry at
            // the enum value minus one, field by field.
            int player = (int)playerEnum;

            appliedForceFeedbackVibrateChanges[player - 1].triggerOnscreenEnabled = forceFeedbackVibrateProfileValues.triggerOnscreenEnabled;
            appliedForceFeedbackVibrateChanges[player - 1].smallButtonOnscreenEnabled = forceFeedbackVibrateProfileValues.smallButtonOnscreenEnabled;
            appliedForceFeedbackVibrateChanges[player - 1].largeButtonOnscreenEnabled = forceFeedbackVibrateProfileValues.largeButtonOnscreenEnabled;
            appliedForceFeedbackVibrateChanges[player - 1].triggerOffscreenEnabled = forceFeedbackVibrateProfileValues.triggerOffscreenEnabled;
            appliedForceFeedbackVibrateChanges[player - 1].smallButtonOffscreenEnabled = forceFeedbackVibrateProfileValues.smallButtonOffscreenEnabled;
            appliedForceFeedbackVibrateChanges[player - 1].largeButtonOffscreenEnabled = forceFeedbackVibrateProfileValues.largeButtonOffscreenEnabled;

            // Strength and duration bytes are taken as stored, without the plus-one used for
            // display.
            appliedForceFeedbackVibrateChanges[player - 1].triggerStrength = forceFeedbackVibrateProfileValues.triggerStrength;
            appliedForceFeedbackVibrateChanges[player - 1].smallButtonStrength = forceFeedbackVibrateProfileValues.smallButtonStrength;
            appliedForceFeedbackVibrateChanges[player - 1].largeButtonStrength = forceFeedbackVibrateProfileValues.largeButtonStrength;
            appliedForceFeedbackVibrateChanges[player - 1].triggerDuration = forceFeedbackVibrateProfileValues.triggerDuration;
            appliedForceFeedbackVibrateChanges[player - 1].smallButtonDuration = forceFeedbackVibrateProfileValues.smallButtonDuration;
            appliedForceFeedbackVibrateChanges[player - 1].largeButtonDuration = forceFeedbackVibrateProfileValues.largeButtonDuration;

            appliedForceFeedbackVibrateChanges[player - 1].triggerContinuous = forceFeedbackVibrateProfileValues.triggerContinuous;
            appliedForceFeedbackVibrateChanges[player - 1].smallButtonContinuous = forceFeedbackVibrateProfileValues.smallButtonContinuous;
            appliedForceFeedbackVibrateChanges[player - 1].largeButtonContinuous = forceFeedbackVibrateProfileValues.largeButtonContinuous;
        }

        /// <summary>
        /// Records the gun control tab for the given player at index player minus one of
        /// unappliedGunControlChanges. Combo boxes are stored as selected indexes and calibration
        /// check boxes as booleans.
        /// </summary>
        private void setUnappliedGunControlValues(Players playerEnum)
        {
            int player = (int)playerEnum;
            unappliedGunControlChanges[player - 1].ControlsProfile = comboBoxControlsProfile1.SelectedIndex;
            unappliedGunControlChanges[player - 1].OnscreenTrigger = comboBoxOnscreenTrigger1.SelectedIndex;
            unappliedGunControlChanges[player - 1].OffscreenTrigger = comboBoxOffscreenTrigger1.SelectedIndex;
            unappliedGunControlChanges[player - 1].OnscreenSmallButton = comboBoxOnscreenSmallButton1.SelectedIndex;
            unappliedGunControlChanges[player - 1].OffscreenSmallButton = comboBoxOffscreenSmallButton1.SelectedIndex;
            unappliedGunControlChanges[player - 1].OnscreenLargeButton = comboBoxOnscreenLargeButton1.SelectedIndex;
            unappliedGunControlChanges[player - 1].OffscreenLargeButton = comboBoxOffscreenLargeButton1.SelectedIndex;
            unappliedGunControlChanges[player - 1].TriggerCalOnscreen = checkBoxTriggerCalOnscreen1.Checked;
            unappliedGunControlChanges[player - 1].TriggerCalOffscreen = checkBoxTriggerCalOffscreen1.Checked;
            unappliedGunControlChanges[player - 1].SmallButtonCalOnscreen = checkBoxSmallButtonCalOnscreen1.Checked;
            unappliedGunControlChanges[player - 1].SmallButtonCalOffscreen = checkBoxSmallButtonCalOffscreen1.Checked;
            unappliedGunControlChanges[player - 1].LargeButtonCalOnscreen = checkBoxLargeButtonCalOnscreen1.Checked;
            unappliedGunControlChanges[player - 1].LargeButtonCalOffscreen = checkBoxLargeButtonCalOffscreen1.Checked;
            // SelectedIndex is -1 when a combo box has nothing selected, and that value is stored
            // as it is.
            unappliedGunControlChanges[player - 1].CalDelay = comboBoxCalDelay1.SelectedIndex;
            unappliedGunControlChanges[player - 1].Tracking = comboBoxTracking1.SelectedIndex;
        }

        /// <summary>
        /// Records the recoil tab: the profile combo box index and the track bar position, narrowed
        /// to a byte.
        /// </summary>
        private void setUnappliedRecoilValues(Players playerEnum)
        {
            int player = (int)playerEnum;
            unappliedRecoilChanges[player - 1].recoilProfile = comboBoxRecoilProfile.SelectedIndex;
            unappliedRecoilChanges[player - 1].recoilStrength = (byte)trackBarRecoil.Value;
        }

        /// <summary>
        /// Records IR gain as the track bar value plus both radio buttons, stored as two separate
        /// flags rather than one mode value.
        /// </summary>
        private void setUnappliedIrGainValues(Players playerEnum)
        {
            int player = (int)playerEnum;
            unappliedIrGainChanges[player - 1].irGain = trackBarIRGain1.Value;
            unappliedIrGainChanges[player - 1].irGainAutomatic = radioButtonAutoGain1.Checked;
            unappliedIrGainChanges[player - 1].irGainManual = radioButtonManualGain1.Checked;
        }

        /// <summary>
        /// Records the Z axis mode as three flags, one for each radio button.
        /// </summary>
        private void setUnappliedZAxisValues(Players playerEnum)
        {
            int player = (int)playerEnum;
            unappliedZAxisChanges[player - 1].zAxisOff = radioButtonZAxisOff1.Checked;
            unappliedZAxisChanges[player - 1].zAxisIntelligent = radioButtonZAxisIntelligent1.Checked;
            unappliedZAxisChanges[player - 1].zAxisContinuous = radioButtonZAxisContinuous1.Checked;
        }

        /// <summary>
        /// Records the color tab. Each combo box's selected index is narrowed to a byte before it
        /// is stored.
        /// </summary>
        private void setUnappliedColorValues(Players playerEnum)
        {
            int player = (int)playerEnum;
            unappliedColorChanges[player - 1].ColorProfile = (byte)comboBoxColorProfile1.SelectedIndex;
            unappliedColorChanges[player - 1].Type = (byte)comboBoxGunType.SelectedIndex;
            unappliedColorChanges[player - 1].Shell = (byte)comboBoxGunShellColor.SelectedIndex;
            unappliedColorChanges[player - 1].Nose = (byte)comboBoxNoseGuardColor.SelectedIndex;
            unappliedColorChanges[player - 1].Trigger = (byte)comboBoxTriggerColor.SelectedIndex;
            unappliedColorChanges[player - 1].SmallButton = (byte)comboBoxSmallButtonColor.SelectedIndex;
            unappliedColorChanges[player - 1].LargeButton = (byte)comboBoxLargeButtonColor.SelectedIndex;
        }

        /// <summary>
        /// Restores the gun control tab from the unapplied entry for a 1-based player number, taken
        /// here as an int rather than the enum the setters use. Assigning SelectedIndex throws
        /// ArgumentOutOfRangeException for an index below -1 or not less than the item count, so
        /// stored indexes must still fit the combo boxes' items.
        /// </summary>
        private void getUnappliedGunControlValues(int player)
        {
            comboBoxControlsProfile1.SelectedIndex = unappliedGunControlChanges[player - 1].ControlsProfile;
            comboBoxOnscreenTrigger1.SelectedIndex = unappliedGunControlChanges[player - 1].OnscreenTrigger;
            comboBoxOffscreenTrigger1.SelectedIndex = unappliedGunControlChanges[player - 1].OffscreenTrigger;
            comboBoxOnscreenSmallButton1.SelectedIndex = unappliedGunControlChanges[player - 1].OnscreenSmallButton;
            comboBoxOffscreenSmallButton1.SelectedIndex = unappliedGunControlChanges[player - 1].OffscreenSmallButton;
            comboBoxOnscreenLargeButton1.SelectedIndex = unappliedGunControlChanges[player - 1].OnscreenLargeButton;
            comboBoxOffscreenLargeButton1.SelectedIndex = unappliedGunControlChanges[player - 1].OffscreenLargeButton;
            // Assigning Checked raises CheckedChanged on each check box whose value actually
            // changes.
            checkBoxTriggerCalOnscreen1.Checked = unappliedGunControlChanges[player - 1].TriggerCalOnscreen;
            checkBoxTriggerCalOffscreen1.Checked = unappliedGunControlChanges[player - 1].TriggerCalOffscreen;
            checkBoxSmallButtonCalOnscreen1.Checked = unappliedGunControlChanges[player - 1].SmallButtonCalOnscreen;
            checkBoxSmallButtonCalOffscreen1.Checked = unappliedGunControlChanges[player - 1].SmallButtonCalOffscreen;
            checkBoxLargeButtonCalOnscreen1.Checked = unappliedGunControlChanges[player - 1].LargeButtonCalOnscreen;
            checkBoxLargeButtonCalOffscreen1.Checked = unappliedGunControlChanges[player - 1].LargeButtonCalOffscreen;
            // Calibration delay and tracking are restored last, in the same order they are
            // recorded.
            comboBoxCalDelay1.SelectedIndex = unappliedGunControlChanges[player - 1].CalDelay;
            comboBoxTracking1.SelectedIndex = unappliedGunControlChanges[player - 1].Tracking;
        }

        /// <summary>
        /// Restores the recoil profile index and the track bar position for a 1-based player
        /// number.
        /// </summary>
        private void getUnappliedRecoilValues(int player)
        {
            comboBoxRecoilProfile.SelectedIndex = unappliedRecoilChanges[player - 1].recoilProfile;
            // Assigning TrackBar.Value throws ArgumentOutOfRangeException when the stored byte
            // lies outside the track bar's Minimum to Maximum range.
            trackBarRecoil.Value = unappliedRecoilChanges[player - 1].recoilStrength;
        }

        /// <summary>
        /// Writes the stored force feedback recoil values for a 1-based player back into the recoil
        /// tab, reversing setUnappliedForceFeedbackRecoilValues.
        /// </summary>
        private void getUnappliedForceFeedbackRecoilValues(int player)
        {
            checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Checked = unappliedForceFeedbackRecoilChanges[player - 1].triggerOnscreenEnabled;
            radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.Checked = unappliedForceFeedbackRecoilChanges[player - 1].smallButtonOnscreenEnabled;
            radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.Checked = unappliedForceFeedbackRecoilChanges[player - 1].largeButtonOnscreenEnabled;
            checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Checked = unappliedForceFeedbackRecoilChanges[player - 1].triggerOffscreenEnabled;
            radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.Checked = unappliedForceFeedbackRecoilChanges[player - 1].smallButtonOffscreenEnabled;
            radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.Checked = unappliedForceFeedbackRecoilChanges[player - 1].largeButtonOffscreenEnabled;

            // Stored numbers are shown plus one, so a stored recoilStrength of 4 appears as "5".
            // setUnappliedForceFeedbackRecoilValues subtracts the one again when reading it back.
            textBoxForceFeedbackRecoilTriggerStrength.Text = (unappliedForceFeedbackRecoilChanges[player - 1].recoilStrength + 1).ToString();
            textBoxForceFeedbackRecoilTriggerRate.Text = (unappliedForceFeedbackRecoilChanges[player - 1].triggerRate + 1).ToString();
            textBoxForceFeedbackRecoilSmallButtonRate.Text = (unappliedForceFeedbackRecoilChanges[player - 1].smallButtonRate + 1).ToString();
            textBoxForceFeedbackRecoilLargeButtonRate.Text = (unappliedForceFeedbackRecoilChanges[player - 1].largeButtonRate + 1).ToString();
            radioButtonForceFeedbackRecoilTriggerAutomatic.Checked = unappliedForceFeedbackRecoilChanges[player - 1].triggerAutomatic;
            radioButtonForceFeedbackRecoilSmallButtonAutomatic.Checked = unappliedForceFeedbackRecoilChanges[player - 1].smallButtonAutomatic;
            radioButtonForceFeedbackRecoilLargeButtonAutomatic.Checked = unappliedForceFeedbackRecoilChanges[player - 1].largeButtonAutomatic;
            // Both radio buttons of each automatic/semi-automatic pair are set explicitly, one as
            // the negation of the other. The pair therefore ends with exactly one checked, whether
            // or not the two share a container.
            radioButtonForceFeedbackRecoilTriggerSemiAutomatic.Checked = !unappliedForceFeedbackRecoilChanges[player - 1].triggerAutomatic;
            radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic.Checked = !unappliedForceFeedbackRecoilChanges[player - 1].smallButtonAutomatic;
            radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic.Checked = !unappliedForceFeedbackRecoilChanges[player - 1].largeButtonAutomatic;

            // New recoil follow code is here
            radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.Checked = unappliedForceFeedbackRecoilChanges[player - 1].triggerFollowRecoilRate;
            // In the same way, the trigger's follow and disabled radio buttons are set as
            // opposites from the single triggerFollowRecoilRate flag.
            radioButtonForceFeedbackRecoilTriggerDisabled.Checked = !unappliedForceFeedbackRecoilChanges[player - 1].triggerFollowRecoilRate;
            // The small and large button follow settings are single check boxes, so they have no
            // counterpart to set.
            checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Checked = unappliedForceFeedbackRecoilChanges[player - 1].smallButtonFollowRecoilRate;
            checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Checked = unappliedForceFeedbackRecoilChanges[player - 1].largeButtonFollowRecoilRate;
        }
    }
}
