/*
 * Keeps per-player copies of gun settings in arrays indexed by the player's enum value minus one,
 * fills them from profile DTOs, and writes them back into the form's controls; for example, a
 * player whose enum value is 3 uses slot 2. updatePlayerColors goes through every Players value
 * and works out gun type, shell, trigger and nose. It takes each from the applied color slot, or
 * from the live combo boxes when that player is selected and the colors tab is showing. It then
 * applies that color profile and, for the selected player only, picks a preview picture. It also
 * moves an unassigned force-feedback device to the player stored in its EEPROM and resets the
 * radio buttons of players that have no device. The setDefault methods raise settingValuesLock
 * before they write any control and clear it only after the last write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.DirectX.DirectInput;
using System.Management;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO.Ports;
using Microsoft.VisualBasic;
using System.Media;
using System.Security.Cryptography;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        private void updatePlayerColors()
        {
            // The player currently selected in the form. Each enumerated player is compared
            // against it to decide whether live combo-box edits override the stored values and
            // whether the preview picture is touched.
            Players p = getSelectedPlayer();

            // The loop covers every Players value, including Unset, so Unset reaches the EEPROM
            // block further down.
            foreach (Players playerEnu in Enum.GetValues(typeof(Players)))
            {
				// Two lists are fetched for every player: aimtrak configuration devices and
				// aimForceOne configuration devices. Only element 0 of the force-one list is ever
				// examined.
				List<IHidDevice> hidDevices = hidDeviceManager.getHidDevices(playerEnu, DeviceTypes.aimtrak, DeviceTypes.configuration);
				List<IHidDevice> hidForceOneDevices = hidDeviceManager.getHidDevices(playerEnu, DeviceTypes.aimForceOne, DeviceTypes.configuration);
				// A player qualifies if it has an aimtrak device, or if it is not Unset and its
				// first force-one device has a non-null connection. Unset can pass only through
				// the aimtrak list. The same test is repeated before each override below, so
				// inside this block those inner tests always hold.
				if (hidDevices.Count() > 0 || ((playerEnu != Players.Unset) && (hidForceOneDevices.Count() > 0) && (hidForceOneDevices[0].getHidDeviceConnection() != null)))
				{
					// Nothing is resolved while the tab control is null; the device-dependent code
					// further down in the iteration still runs.
					if (tabControlGunConfiguration != null)
					{
						// Starts from the applied value. Lines below replace it with the combo
						// box's current selection only for the selected player, and only while the
						// colors tab is the selected page, so unsaved edits show up for that
						// player alone.
						int type = appliedColorChanges[(int)playerEnu - 1].Type;
						if (hidDevices.Count() > 0 || ((playerEnu != Players.Unset) && (hidForceOneDevices.Count() > 0) && (hidForceOneDevices[0].getHidDeviceConnection() != null)))
						{
							if (p.Equals(playerEnu))
							{
								// TabPages["tabColors"] looks the page up by key. If no page has
								// that key the comparison is false and the stored value is kept.
								if (tabControlGunConfiguration.SelectedTab == tabControlGunConfiguration.TabPages["tabColors"])
								{
									type = comboBoxGunType.SelectedIndex;
								}
							}
						}
						// A negative index, for example -1 when the combo box has no selection,
						// leaves the iteration through continue. That also skips the EEPROM block
						// and the radio-button resets for this player.
						if (type < 0)
						{
							continue;
						}
						// Resolved the same way as type: applied value first, then replaced by the
						// live shell combo box when this player is selected on the colors tab.
						int shell = appliedColorChanges[(int)playerEnu - 1].Shell;
						if (hidDevices.Count() > 0 || ((playerEnu != Players.Unset) && (hidForceOneDevices.Count() > 0) && (hidForceOneDevices[0].getHidDeviceConnection() != null)))
						{
							if (p.Equals(playerEnu))
							{
								if (tabControlGunConfiguration.SelectedTab == tabControlGunConfiguration.TabPages["tabColors"])
								{
									shell = comboBoxGunShellColor.SelectedIndex;
								}
							}
						}
						// Negative shell ends this player's iteration, so the shell >= 0 test at
						// the lookup below is always true when reached.
						if (shell < 0)
						{
							continue;
						}
						// Trigger is resolved with the same applied-then-live rule as type and
						// shell.
						int trigger = appliedColorChanges[(int)playerEnu - 1].Trigger;
						if (hidDevices.Count() > 0 || ((playerEnu != Players.Unset)  && (hidForceOneDevices.Count() > 0) && (hidForceOneDevices[0].getHidDeviceConnection() != null)))
						{
							if (p.Equals(playerEnu))
							{
								if (tabControlGunConfiguration.SelectedTab == tabControlGunConfiguration.TabPages["tabColors"])
								{
									trigger = comboBoxTriggerColor.SelectedIndex;
								}
							}
						}
						if (trigger < 0)
						{
							continue;
						}
						// Nose follows the same rule as the other three parts. It is read for
						// every gun type but only affects the picture for v2.
						int nose = appliedColorChanges[(int)playerEnu - 1].Nose;
						if (hidDevices.Count() > 0 || ((playerEnu != Players.Unset) && (hidForceOneDevices.Count() > 0) && (hidForceOneDevices[0].getHidDeviceConnection() != null)))
						{
							if (p.Equals(playerEnu))
							{
								if (tabControlGunConfiguration.SelectedTab == tabControlGunConfiguration.TabPages["tabColors"])
								{
									nose = comboBoxNoseGuardColor.SelectedIndex;
								}
							}
						}
						if (nose < 0)
						{
							continue;
						}
						// An index past the end of the list leaves the type as an empty string. No
						// picture branch matches that, so the current image stays.
						String selectedGunTypeColor = "";
						if (comboBoxGunType.Items.Count > type)
						{
							selectedGunTypeColor = comboBoxGunType.Items[type].ToString();
						}
						// Because shell is already non-negative, the else branch runs only when
						// the index is past the list's end. For example, shell 6 with four items
						// gives "White", not the "Black" default.
						String selectedShellColor = "Black";
						if (comboBoxGunShellColor.Items.Count > shell && shell >=0)
						{
							selectedShellColor = comboBoxGunShellColor.Items[shell].ToString();
						}
                        else
                        {
                            selectedShellColor = "White";
                        }
						// Trigger and nose fall back to "Black" when their index is past the
						// list's end, unlike shell, which falls back to "White".
						String selectedTriggerColor = "Black";
						if (comboBoxTriggerColor.Items.Count > trigger)
						{
							selectedTriggerColor = comboBoxTriggerColor.Items[trigger].ToString();
						}
						String selectedNoseColor = "Black";
						if (comboBoxNoseGuardColor.Items.Count > nose)
						{
							selectedNoseColor = comboBoxNoseGuardColor.Items[nose].ToString();
						}
						// The resolved names are passed for every qualifying player, not just the
						// selected one.
						colorProfiles[(int)playerEnu - 1].applyColorProfile(selectedGunTypeColor, selectedShellColor, selectedTriggerColor, selectedNoseColor);

						// Only the selected player's preview is changed; other players only get
						// their color profile applied.
						if (playerEnu.Equals(p))
						{
							// Reached when the selected player qualifies only through a connected
							// force-one device. The preview is cleared and any exception from
							// these two control writes is discarded.
							if (hidDevices.Count == 0)
							{
								try
								{
									pictureBoxGunView1.Image = null;
									comboBoxGunShellColor.SelectedText = "Black";
								}
								catch (Exception) { };
							}
							else
							{
								// Pictures are chosen by exact, case-sensitive string match. For
								// v1 the index is shell position times two plus trigger position,
								// with shells ordered Black, Blue, Red, White and triggers Black,
								// White. Red with a White trigger gives 2*2+1 = 5.
								if (selectedGunTypeColor.Equals("BranoLix v1"))
								{
									if (selectedShellColor.Equals("Black"))
									{
										if (selectedTriggerColor.Equals("Black"))
										{
											pictureBoxGunView1.Image = gunImageV1[0];
										}
										else if (selectedTriggerColor.Equals("White"))
										{
											pictureBoxGunView1.Image = gunImageV1[1];
										}
									}
									else if (selectedShellColor.Equals("Blue"))
									{
										if (selectedTriggerColor.Equals("Black"))
										{
											pictureBoxGunView1.Image = gunImageV1[2];
										}
										else if (selectedTriggerColor.Equals("White"))
										{
											pictureBoxGunView1.Image = gunImageV1[3];
										}
									}
									else if (selectedShellColor.Equals("Red"))
									{
										if (selectedTriggerColor.Equals("Black"))
										{
											pictureBoxGunView1.Image = gunImageV1[4];
										}
										else if (selectedTriggerColor.Equals("White"))
										{
											pictureBoxGunView1.Image = gunImageV1[5];
										}
									}
									else if (selectedShellColor.Equals("White"))
									{
										if (selectedTriggerColor.Equals("Black"))
										{
											pictureBoxGunView1.Image = gunImageV1[6];
										}
										else if (selectedTriggerColor.Equals("White"))
										{
											pictureBoxGunView1.Image = gunImageV1[7];
										}
									}
								}
								else if (selectedGunTypeColor.Equals("BranoLix v2"))
								{
									// For v2 the index is shell position times four, plus trigger
									// position times two, plus nose position, with noses ordered
									// Black, Orange. Blue shell, White trigger and Orange nose
									// give 4+2+1 = 7. Any name outside these lists leaves the
									// previous image in place.
									if (selectedShellColor.Equals("Black"))
                                    {
                                        if (selectedTriggerColor.Equals("Black")) {
                                            if (selectedNoseColor.Equals("Black"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[0];
                                            }
                                            else if (selectedNoseColor.Equals("Orange"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[1];
                                            }
                                        } else if (selectedTriggerColor.Equals("White"))
                                        {
                                            if (selectedNoseColor.Equals("Black"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[2];
                                            }
                                            else if (selectedNoseColor.Equals("Orange"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[3];
                                            }
                                        }
                                    }
                                    else if (selectedShellColor.Equals("Blue"))
                                    {
                                        
                                        if (selectedTriggerColor.Equals("Black"))
                                        {
                                            if (selectedNoseColor.Equals("Black"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[4];
                                            }
                                            else if (selectedNoseColor.Equals("Orange"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[5];
                                            }
                                        }
                                        else if (selectedTriggerColor.Equals("White"))
                                        {
                                            if (selectedNoseColor.Equals("Black"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[6];
                                            }
                                            else if (selectedNoseColor.Equals("Orange"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[7];
                                            }
                                        }
                                    }
                                    else if (selectedShellColor.Equals("Red"))
                                    {

                                        if (selectedTriggerColor.Equals("Black"))
                                        {
                                            if (selectedNoseColor.Equals("Black"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[8];
                                            }
                                            else if (selectedNoseColor.Equals("Orange"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[9];
                                            }
                                        }
                                        else if (selectedTriggerColor.Equals("White"))
                                        {
                                            if (selectedNoseColor.Equals("Black"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[10];
                                            }
                                            else if (selectedNoseColor.Equals("Orange"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[11];
                                            }
                                        }
                                    }
                                    else if (selectedShellColor.Equals("White"))
                                    {
                                        if (selectedTriggerColor.Equals("Black"))
                                        {
                                            if (selectedNoseColor.Equals("Black"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[12];
                                            }
                                            else if (selectedNoseColor.Equals("Orange"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[13];
                                            }
                                        }
                                        else if (selectedTriggerColor.Equals("White"))
                                        {
                                            if (selectedNoseColor.Equals("Black"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[14];
                                            }
                                            else if (selectedNoseColor.Equals("Orange"))
                                            {
                                                pictureBoxGunView1.Image = gunImageV2[15];
                                            }
                                        }
                                    }
                                }
								else if (selectedGunTypeColor.Equals("Aimtrak Gun"))
								{
									// The aimtrak picture depends only on the shell. A White
									// shell, including the out-of-range fallback, matches no
									// branch and leaves the previous image.
									if (selectedShellColor.Equals("Black"))
									{
										pictureBoxGunView1.Image = gunImageAimtrak[0];
									}
									else if (selectedShellColor.Equals("Blue"))
									{
										pictureBoxGunView1.Image = gunImageAimtrak[1];
									}
									else if (selectedShellColor.Equals("Red"))
									{
										pictureBoxGunView1.Image = gunImageAimtrak[2];
									}
								}

								// Set after every branch, even when no new image was assigned.
								pictureBoxGunView1.SizeMode = PictureBoxSizeMode.CenterImage;
							}
						}
					}
				}

				// Runs for Unset when its first force-one device has a live connection, meaning a
				// device not yet tied to a player. The player number stored in the device's EEPROM
				// decides where it goes.
				if (playerEnu.Equals(Players.Unset) && hidForceOneDevices.Count() > 0 && hidForceOneDevices[0].getHidDeviceConnection() != null)
				{
					DeviceAimForceOneSettingsDTO aimForceOneSettings = new DeviceAimForceOneSettingsDTO();

					// The instance created on the line above is replaced by the device's own
					// settings. If the settings object is of another runtime type, the cast throws
					// InvalidCastException.
					aimForceOneSettings = (DeviceAimForceOneSettingsDTO)hidForceOneDevices[0].getEepromSettings();

					ForceFeedbackGeneralProfileDTO forceFeedbackGeneralProfile = aimForceOneSettings.getForceFeedbackGeneralProfileDTO();
					// With no general force-feedback profile the device is left on Unset.
					if (forceFeedbackGeneralProfile != null)
					{
						// Stored numbers 1 to 8 map to the matching player. Any other number,
						// including 0, leaves newPlayerSelected as Unset, and that Unset is still
						// sent to the device below.
						Players newPlayerSelected = Players.Unset;
						if (forceFeedbackGeneralProfile.player == 1)
						{
							newPlayerSelected = Players.One;
						}
						 else if (forceFeedbackGeneralProfile.player == 2)
						{
							newPlayerSelected = Players.Two;
						 }
                        else if (forceFeedbackGeneralProfile.player == 3)
                        {
                            newPlayerSelected = Players.Three;
						}
						else if (forceFeedbackGeneralProfile.player == 4)
                        {
                            newPlayerSelected = Players.Four;
                        }
						else if (forceFeedbackGeneralProfile.player == 5)
                        {
                            newPlayerSelected = Players.Five;

                        }
						else if (forceFeedbackGeneralProfile.player == 6)
                        {
                            newPlayerSelected = Players.Six;
                        }
						else if (forceFeedbackGeneralProfile.player == 7)
                        {
                            newPlayerSelected = Players.Seven;
                        }
						else if (forceFeedbackGeneralProfile.player == 8)
                        {
                            newPlayerSelected = Players.Eight;
                        }
						// The order is: reassign the device, then store applied values for the new
						// player, then rerun the selection handler. The handler gets the form's
						// current selection, which is not necessarily newPlayerSelected.
						hidForceOneDevices[0].getHidDeviceConnection().getHidDevice().changePlayer(newPlayerSelected);
						setAppliedValues(newPlayerSelected);
						playerSelected(getSelectedPlayer());
					}
				}
				// Players with no aimtrak device get their first-tab radio button set back to a
				// transparent background and black text. Unset matches none of the branches.
				if (hidDevices.Count() == 0)
				{
					if (playerEnu == Players.One)
					{
						radioButtonPlayerOne1.BackColor = Color.Transparent;
						radioButtonPlayerOne1.ForeColor = Color.Black;
						radioButtonPlayerOne1.UseVisualStyleBackColor = true;
					}
					else if (playerEnu == Players.Two)
					{
						radioButtonPlayerTwo1.BackColor = Color.Transparent;
						radioButtonPlayerTwo1.ForeColor = Color.Black;
						radioButtonPlayerTwo1.UseVisualStyleBackColor = true;
					}
					else if (playerEnu == Players.Three)
					{
						radioButtonPlayerThree1.BackColor = Color.Transparent;
						radioButtonPlayerThree1.ForeColor = Color.Black;
						radioButtonPlayerThree1.UseVisualStyleBackColor = true;
					}
                    else if (playerEnu == Players.Four)
                    {
                        radioButtonPlayerFour1.BackColor = Color.Transparent;
                        radioButtonPlayerFour1.ForeColor = Color.Black;
                        radioButtonPlayerFour1.UseVisualStyleBackColor = true;
                    }
                    else if (playerEnu == Players.Five)
                    {
                        radioButtonPlayerFive1.BackColor = Color.Transparent;
                        radioButtonPlayerFive1.ForeColor = Color.Black;
                        radioButtonPlayerFive1.UseVisualStyleBackColor = true;
                    }
                    else if (playerEnu == Players.Six)
                    {
                        radioButtonPlayerSix1.BackColor = Color.Transparent;
                        radioButtonPlayerSix1.ForeColor = Color.Black;
                        radioButtonPlayerSix1.UseVisualStyleBackColor = true;
                    }
                    else if (playerEnu == Players.Seven)
                    {
                        radioButtonPlayerSeven1.BackColor = Color.Transparent;
                        radioButtonPlayerSeven1.ForeColor = Color.Black;
                        radioButtonPlayerSeven1.UseVisualStyleBackColor = true;
                    }
                    else if (playerEnu == Players.Eight)
                    {
                        radioButtonPlayerEight1.BackColor = Color.Transparent;
                        radioButtonPlayerEight1.ForeColor = Color.Black;
                        radioButtonPlayerEight1.UseVisualStyleBackColor = true;
                    }
                }

				// Without a force-one device, both the force-feedback and hooks radio buttons for
				// that player are set back to the default look.
				if (hidForceOneDevices.Count() == 0)
                {
                    if (playerEnu == Players.One)
                    {
                        radioButtonFfbPlayerOne.BackColor = Color.Transparent;
                        radioButtonFfbPlayerOne.ForeColor = Color.Black;
                        radioButtonFfbPlayerOne.UseVisualStyleBackColor = true;
                        radioButtonHooksPlayerOne.BackColor = Color.Transparent;
                        radioButtonHooksPlayerOne.ForeColor = Color.Black;
                        radioButtonHooksPlayerOne.UseVisualStyleBackColor = true;
                    }
                    else if (playerEnu == Players.Two)
                    {
                        radioButtonFfbPlayerTwo.BackColor = Color.Transparent;
                        radioButtonFfbPlayerTwo.ForeColor = Color.Black;
                        radioButtonFfbPlayerTwo.UseVisualStyleBackColor = true;
                        radioButtonHooksPlayerTwo.BackColor = Color.Transparent;
                        radioButtonHooksPlayerTwo.ForeColor = Color.Black;
                        radioButtonHooksPlayerTwo.UseVisualStyleBackColor = true;
                    }
                    else if (playerEnu == Players.Three)
                    {
                        radioButtonFfbPlayerThree.BackColor = Color.Transparent;
                        radioButtonFfbPlayerThree.ForeColor = Color.Black;
                        radioButtonFfbPlayerThree.UseVisualStyleBackColor = true;
                        radioButtonHooksPlayerThree.BackColor = Color.Transparent;
                        radioButtonHooksPlayerThree.ForeColor = Color.Black;
                        radioButtonHooksPlayerThree.UseVisualStyleBackColor = true;
                    }
                    else if (playerEnu == Players.Four)
                    {
                        radioButtonFfbPlayerFour.BackColor = Color.Transparent;
                        radioButtonFfbPlayerFour.ForeColor = Color.Black;
                        radioButtonFfbPlayerFour.UseVisualStyleBackColor = true;
                        radioButtonHooksPlayerFour.BackColor = Color.Transparent;
                        radioButtonHooksPlayerFour.ForeColor = Color.Black;
                        radioButtonHooksPlayerFour.UseVisualStyleBackColor = true;
                    }
                    else if (playerEnu == Players.Five)
                    {
                        radioButtonFfbPlayerFive.BackColor = Color.Transparent;
                        radioButtonFfbPlayerFive.ForeColor = Color.Black;
                        radioButtonFfbPlayerFive.UseVisualStyleBackColor = true;
                        radioButtonHooksPlayerFive.BackColor = Color.Transparent;
                        radioButtonHooksPlayerFive.ForeColor = Color.Black;
                        radioButtonHooksPlayerFive.UseVisualStyleBackColor = true;
                    }
                    else if (playerEnu == Players.Six)
                    {
                        radioButtonFfbPlayerSix.BackColor = Color.Transparent;
                        radioButtonFfbPlayerSix.ForeColor = Color.Black;
                        radioButtonFfbPlayerSix.UseVisualStyleBackColor = true;
                        radioButtonHooksPlayerSix.BackColor = Color.Transparent;
                        radioButtonHooksPlayerSix.ForeColor = Color.Black;
                        radioButtonHooksPlayerSix.UseVisualStyleBackColor = true;
                    }
                    else if (playerEnu == Players.Seven)
                    {
                        radioButtonFfbPlayerSeven.BackColor = Color.Transparent;
                        radioButtonFfbPlayerSeven.ForeColor = Color.Black;
                        radioButtonFfbPlayerSeven.UseVisualStyleBackColor = true;
                        radioButtonHooksPlayerSeven.BackColor = Color.Transparent;
                        radioButtonHooksPlayerSeven.ForeColor = Color.Black;
                        radioButtonHooksPlayerSeven.UseVisualStyleBackColor = true;
                    }
                    else if (playerEnu == Players.Eight)
                    {
                        radioButtonFfbPlayerEight.BackColor = Color.Transparent;
                        radioButtonFfbPlayerEight.ForeColor = Color.Black;
                        radioButtonFfbPlayerEight.UseVisualStyleBackColor = true;
                        radioButtonHooksPlayerEight.BackColor = Color.Transparent;
                        radioButtonHooksPlayerEight.ForeColor = Color.Black;
                        radioButtonHooksPlayerEight.UseVisualStyleBackColor = true;
                    }
                }
            }
        }
        internal static void DisplayException(string moduleName, Exception e)
        {
        }
        /// <summary>
        /// Tests one bit, counting from 0 at the least significant. For b = 0x05 (binary 101),
        /// bitNumber 2 gives 5 &amp; 4 = 4, so true; bitNumber 1 gives 5 &amp; 2 = 0, so false. Bit
        /// numbers from 8 to 31 always give false, because the byte has no bits there.
        /// </summary>
        private bool GetBit(byte b, int bitNumber)
        {
            return (b & (1 << bitNumber)) != 0;
        }
        /// <summary>
        /// Copies every field of a control profile into the player's applied slot. A null profile
        /// leaves the slot as it was. getAppliedGunControlValues reads these same fields back into
        /// the controls.
        /// </summary>
        private void setAppliedGunControlValues(ControlProfileDTO controlProfileValues, Players playerEnum)
        {
            int playerSelected = (int)playerEnum;
            if (controlProfileValues != null)
            {
                appliedGunControlChanges[playerSelected - 1].ControlsProfile = controlProfileValues.ControlsProfile;
                appliedGunControlChanges[playerSelected - 1].OnscreenTrigger = controlProfileValues.OnscreenTrigger;
                appliedGunControlChanges[playerSelected - 1].OffscreenTrigger = controlProfileValues.OffscreenTrigger;
                appliedGunControlChanges[playerSelected - 1].OnscreenSmallButton = controlProfileValues.OnscreenSmallButton;
                appliedGunControlChanges[playerSelected - 1].OffscreenSmallButton = controlProfileValues.OffscreenSmallButton;
                appliedGunControlChanges[playerSelected - 1].OnscreenLargeButton = controlProfileValues.OnscreenLargeButton;
                appliedGunControlChanges[playerSelected - 1].OffscreenLargeButton = controlProfileValues.OffscreenLargeButton;
                appliedGunControlChanges[playerSelected - 1].TriggerCalOnscreen = controlProfileValues.TriggerCalOnscreen;
                appliedGunControlChanges[playerSelected - 1].TriggerCalOffscreen = controlProfileValues.TriggerCalOffscreen;
                appliedGunControlChanges[playerSelected - 1].SmallButtonCalOnscreen = controlProfileValues.SmallButtonCalOnscreen;
                appliedGunControlChanges[playerSelected - 1].SmallButtonCalOffscreen = controlProfileValues.SmallButtonCalOffscreen;
                appliedGunControlChanges[playerSelected - 1].LargeButtonCalOnscreen = controlProfileValues.LargeButtonCalOnscreen;
                appliedGunControlChanges[playerSelected - 1].LargeButtonCalOffscreen = controlProfileValues.LargeButtonCalOffscreen;
                appliedGunControlChanges[playerSelected - 1].CalDelay = controlProfileValues.CalDelay;
                appliedGunControlChanges[playerSelected - 1].Tracking = controlProfileValues.Tracking;
            }
        }
        /// <summary>
        /// Copies recoil profile and strength into the applied slot; null input changes nothing.
        /// </summary>
        private void setAppliedRecoilValues(RecoilProfileDTO recoilProfileValues, Players playerEnum)
        {
            int playerSelected = (int)playerEnum;
            if (recoilProfileValues != null)
            {
                appliedRecoilChanges[playerSelected - 1].recoilProfile = recoilProfileValues.recoilProfile;
                appliedRecoilChanges[playerSelected - 1].recoilStrength = recoilProfileValues.recoilStrength;
            }
        }
        /// <summary>
        /// Same field list and null handling as setAppliedGunControlValues, but writes the
        /// unapplied array. Applied values for the player are untouched.
        /// </summary>
        private void setUnappliedGunControlValues(ControlProfileDTO controlProfileValues, Players playerEnum)
        {
            int playerSelected = (int)playerEnum;
            if (controlProfileValues != null)
            {
                unappliedGunControlChanges[playerSelected - 1].ControlsProfile = controlProfileValues.ControlsProfile;
                unappliedGunControlChanges[playerSelected - 1].OnscreenTrigger = controlProfileValues.OnscreenTrigger;
                unappliedGunControlChanges[playerSelected - 1].OffscreenTrigger = controlProfileValues.OffscreenTrigger;
                unappliedGunControlChanges[playerSelected - 1].OnscreenSmallButton = controlProfileValues.OnscreenSmallButton;
                unappliedGunControlChanges[playerSelected - 1].OffscreenSmallButton = controlProfileValues.OffscreenSmallButton;
                unappliedGunControlChanges[playerSelected - 1].OnscreenLargeButton = controlProfileValues.OnscreenLargeButton;
                unappliedGunControlChanges[playerSelected - 1].OffscreenLargeButton = controlProfileValues.OffscreenLargeButton;
                unappliedGunControlChanges[playerSelected - 1].TriggerCalOnscreen = controlProfileValues.TriggerCalOnscreen;
                unappliedGunControlChanges[playerSelected - 1].TriggerCalOffscreen = controlProfileValues.TriggerCalOffscreen;
                unappliedGunControlChanges[playerSelected - 1].SmallButtonCalOnscreen = controlProfileValues.SmallButtonCalOnscreen;
                unappliedGunControlChanges[playerSelected - 1].SmallButtonCalOffscreen = controlProfileValues.SmallButtonCalOffscreen;
                unappliedGunControlChanges[playerSelected - 1].LargeButtonCalOnscreen = controlProfileValues.LargeButtonCalOnscreen;
                unappliedGunControlChanges[playerSelected - 1].LargeButtonCalOffscreen = controlProfileValues.LargeButtonCalOffscreen;
                unappliedGunControlChanges[playerSelected - 1].CalDelay = controlProfileValues.CalDelay;
                unappliedGunControlChanges[playerSelected - 1].Tracking = controlProfileValues.Tracking;
            }
        }
        /// <summary>
        /// Unapplied counterpart of setAppliedRecoilValues, with the same null handling.
        /// </summary>
        private void setUnappliedRecoilValues(RecoilProfileDTO recoilProfileValues, Players playerEnum)
        {
            int playerSelected = (int)playerEnum;
            if (recoilProfileValues != null)
            {
                unappliedRecoilChanges[playerSelected - 1].recoilProfile = recoilProfileValues.recoilProfile;
                unappliedRecoilChanges[playerSelected - 1].recoilStrength = recoilProfileValues.recoilStrength;
            }
        }
        /// <summary>
        /// Unlike the control and recoil setters this one has no null check, so a null profile
        /// throws NullReferenceException. It also stores both button colors, which
        /// updatePlayerColors never reads.
        /// </summary>
        private void setUnappliedColorValues(ColorProfileDTO colorProfileValues, Players playerEnum)
        {
            int playerSelected = (int)playerEnum;
            unappliedColorChanges[playerSelected - 1].ColorProfile = colorProfileValues.ColorProfile;
            unappliedColorChanges[playerSelected - 1].Type = colorProfileValues.Type;
            unappliedColorChanges[playerSelected - 1].Shell = colorProfileValues.Shell;
            unappliedColorChanges[playerSelected - 1].LargeButton = colorProfileValues.LargeButton;
            unappliedColorChanges[playerSelected - 1].SmallButton = colorProfileValues.SmallButton;
            unappliedColorChanges[playerSelected - 1].Trigger = colorProfileValues.Trigger;
            unappliedColorChanges[playerSelected - 1].Nose = colorProfileValues.Nose;
        }
        /// <summary>
        /// Writes the player's applied control values into the form. Every SelectedIndex must be -1
        /// or a valid item index, otherwise WinForms throws ArgumentOutOfRangeException. Each
        /// assignment can raise the combo box's SelectedIndexChanged event.
        /// </summary>
        private void getAppliedGunControlValues(Players playerEnum)
        {
            int playerSelected = (int)playerEnum;
            comboBoxControlsProfile1.SelectedIndex = appliedGunControlChanges[playerSelected - 1].ControlsProfile;
            comboBoxOnscreenTrigger1.SelectedIndex = appliedGunControlChanges[playerSelected - 1].OnscreenTrigger;
            comboBoxOffscreenTrigger1.SelectedIndex = appliedGunControlChanges[playerSelected - 1].OffscreenTrigger;
            comboBoxOnscreenSmallButton1.SelectedIndex = appliedGunControlChanges[playerSelected - 1].OnscreenSmallButton;
            comboBoxOffscreenSmallButton1.SelectedIndex = appliedGunControlChanges[playerSelected - 1].OffscreenSmallButton;
            comboBoxOnscreenLargeButton1.SelectedIndex = appliedGunControlChanges[playerSelected - 1].OnscreenLargeButton;
            comboBoxOffscreenLargeButton1.SelectedIndex = appliedGunControlChanges[playerSelected - 1].OffscreenLargeButton;
            checkBoxTriggerCalOnscreen1.Checked = appliedGunControlChanges[playerSelected - 1].TriggerCalOnscreen;
            checkBoxTriggerCalOffscreen1.Checked = appliedGunControlChanges[playerSelected - 1].TriggerCalOffscreen;
            checkBoxSmallButtonCalOnscreen1.Checked = appliedGunControlChanges[playerSelected - 1].SmallButtonCalOnscreen;
            checkBoxSmallButtonCalOffscreen1.Checked = appliedGunControlChanges[playerSelected - 1].SmallButtonCalOffscreen;
            checkBoxLargeButtonCalOnscreen1.Checked = appliedGunControlChanges[playerSelected - 1].LargeButtonCalOnscreen;
            checkBoxLargeButtonCalOffscreen1.Checked = appliedGunControlChanges[playerSelected - 1].LargeButtonCalOffscreen;
            comboBoxCalDelay1.SelectedIndex = appliedGunControlChanges[playerSelected - 1].CalDelay;
            comboBoxTracking1.SelectedIndex = appliedGunControlChanges[playerSelected - 1].Tracking;
        }
        /// <summary>
        /// The stored strength must lie between the track bar's Minimum and Maximum, or assigning
        /// Value throws ArgumentOutOfRangeException.
        /// </summary>
        private void getAppliedRecoilValues(Players playerEnum)
        {
            int playerSelected = (int)playerEnum;
            comboBoxRecoilProfile.SelectedIndex = appliedRecoilChanges[playerSelected - 1].recoilProfile;
            trackBarRecoil.Value = appliedRecoilChanges[playerSelected - 1].recoilStrength;
        }
        /// <summary>
        /// Copies the three z-axis mode flags as given, without checking that exactly one is true
        /// and without a null check.
        /// </summary>
        private void setAppliedZAxisValues(ZAxisProfileDTO zAxisProfileValues, Players playerEnum)
        {
            int playerSelected = (int)playerEnum;
            appliedZAxisChanges[playerSelected - 1].zAxisOff = zAxisProfileValues.zAxisOff;
            appliedZAxisChanges[playerSelected - 1].zAxisIntelligent = zAxisProfileValues.zAxisIntelligent;
            appliedZAxisChanges[playerSelected - 1].zAxisContinuous = zAxisProfileValues.zAxisContinuous;
        }
        /// <summary>
        /// The flags are assigned in the order off, intelligent, continuous. When the buttons are
        /// auto-check radio buttons in one container, setting one true clears the others, so a
        /// later true wins.
        /// </summary>
        private void getAppliedZAxisValues(Players playerEnum)
        {
            int playerSelected = (int)playerEnum;
            radioButtonZAxisOff1.Checked = appliedZAxisChanges[playerSelected - 1].zAxisOff;
            radioButtonZAxisIntelligent1.Checked = appliedZAxisChanges[playerSelected - 1].zAxisIntelligent;
            radioButtonZAxisContinuous1.Checked = appliedZAxisChanges[playerSelected - 1].zAxisContinuous;
        }
        /// <summary>
        /// Both mode flags are copied as given. The gain value is kept only in manual mode;
        /// otherwise it is stored as 2. For example, an automatic profile carrying gain 5 is stored
        /// with gain 2.
        /// </summary>
        private void setAppliedIRGainValues(IRGainProfileDTO irGainProfileValues, Players playerEnum)
        {
            int playerSelected = (int)playerEnum;
            appliedIRGainChanges[playerSelected - 1].irGainAutomatic = irGainProfileValues.irGainAutomatic;
            appliedIRGainChanges[playerSelected - 1].irGainManual = irGainProfileValues.irGainManual;
            if (irGainProfileValues.irGainManual)
            {
                appliedIRGainChanges[playerSelected - 1].irGain = irGainProfileValues.irGain;
            }
            else
            {
                appliedIRGainChanges[playerSelected - 1].irGain = 2;
            }
        }
        /// <summary>
        /// The track bar value is written whatever the mode, so it must be within the bar's range.
        /// The bar is editable only when the automatic radio button ends up unchecked.
        /// </summary>
        private void getAppliedIRGainValues(Players playerEnum)
        {
            int playerSelected = (int)playerEnum;
            radioButtonAutoGain1.Checked = appliedIRGainChanges[playerSelected - 1].irGainAutomatic;
            radioButtonManualGain1.Checked = appliedIRGainChanges[playerSelected - 1].irGainManual;
            trackBarIRGain1.Value = appliedIRGainChanges[playerSelected - 1].irGain;
            if (radioButtonAutoGain1.Checked)
            {
                trackBarIRGain1.Enabled = false;
            }
            else
            {
                trackBarIRGain1.Enabled = true;
            }
        }
        /// <summary>
        /// Loads the named calibration profile of the player currently selected in the form, not of
        /// a player passed in. The profile index is applied only when the combo box has no
        /// selection, so an existing choice is kept. The raw calibration numbers are then shown as
        /// text. The distance value goes into the second unknown field's box.
        /// </summary>
        private void setDefaultCalibrationValues(String pName)
        {
            settingValuesLock = true;
            int playerSelected = (int)getSelectedPlayer();
            CalibrationProfileDTO caliProfile = calibrationProfiles[playerSelected - 1].getCalibrationProfile(pName);
            if (comboBoxCalibrationProfile1.SelectedIndex < 0)
            {
                comboBoxCalibrationProfile1.SelectedIndex = caliProfile.CalibrationProfile;
            }
            textBoxRawDataCalTLX.Text = caliProfile.xCalTopLeft.ToString();
            textBoxRawDataCalTLY.Text = caliProfile.yCalTopLeft.ToString();
            textBoxRawDataCalTRX.Text = caliProfile.xCalTopRight.ToString();
            textBoxRawDataCalTRY.Text = caliProfile.yCalTopRight.ToString();
            textBoxRawDataCalBM.Text = caliProfile.calBottomMiddle.ToString();
            textBoxRawDataCalUnk1.Text = caliProfile.unknown1.ToString();
            textBoxRawDataCalUnk2.Text = caliProfile.distance.ToString();
            settingValuesLock = false;
        }
        /// <summary>
        /// Loads the named color profile of the currently selected player. Each part's index is
        /// written only when it is below that combo box's item count. Otherwise the previous
        /// selection stays, so the form can show a mix of old and new values. The profile combo box
        /// is set only when it has no selection.
        /// </summary>
        private void setDefaultColorValues(String pName)
        {
            settingValuesLock = true;
            int playerSelected = (int)getSelectedPlayer();
            ColorProfileDTO colorProfile = colorProfiles[playerSelected - 1].getColorProfile(pName);
            if (comboBoxColorProfile1.SelectedIndex < 0)
            {
                comboBoxColorProfile1.SelectedIndex = colorProfile.ColorProfile;
            }
            if (comboBoxGunType.Items.Count > colorProfile.Type)
            {
                comboBoxGunType.SelectedIndex = (int)colorProfile.Type;
            }
            if (comboBoxGunShellColor.Items.Count > colorProfile.Shell)
            {
                comboBoxGunShellColor.SelectedIndex = (int)colorProfile.Shell;
            }
            if (comboBoxTriggerColor.Items.Count > colorProfile.Trigger)
            {
                comboBoxTriggerColor.SelectedIndex = (int)colorProfile.Trigger;
            }
            if (comboBoxSmallButtonColor.Items.Count > colorProfile.SmallButton)
            {
                comboBoxSmallButtonColor.SelectedIndex = (int)colorProfile.SmallButton;
            }
            if (comboBoxLargeButtonColor.Items.Count > colorProfile.LargeButton)
            {
                comboBoxLargeButtonColor.SelectedIndex = (int)colorProfile.LargeButton;
            }
			if (comboBoxNoseGuardColor.Items.Count > colorProfile.Nose)
			{
				comboBoxNoseGuardColor.SelectedIndex = (int)colorProfile.Nose;
			}
			settingValuesLock = false;
        }
    }
}
