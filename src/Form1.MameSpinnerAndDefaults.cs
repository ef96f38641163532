/*
 * Handles the MAME autoconfig tab's spinner, trackball and advanced-mapping controls by writing
 * each user choice into the shared controllerSettings object and saving it at once through
 * saveMameControllerSettings. The spinner button and pedal combo boxes pass their selected text
 * through MapMouseToMame.mapToMameKey and then convertMameButtonDashesToNull, and store the result
 * on the matching player's spinner; the axis radio buttons store a literal "X", "Y" or "Z". The
 * Clear All and Load Default buttons first show a modal ResetController confirmation placed at an
 * offset from this form. Only when that dialog answers true do they move the combo boxes (and, for
 * spinners, the X radio button) to fixed indices and save. The Select All button sets all 36
 * advanced flags to true, copies them onto their check boxes and saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX.DirectInput; // DIRECTX9 DIRECT INPUT TO MANAGE CONTROLLERS
using System.Xml.Serialization;
using System.Management; // CHECK OPERATING SYSTEM
using BranoLix_v2_Pro_Utility.MameAutoConfigUtility;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        // BEGIN MAME AUTOCONFIG TAB //

        // Spinner Player 2 Events
        private void MameAutoConfigSpinnerPlayer2Button3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Step 1: Convert the Mouse Options to MAME options
            MapMouseToMame mapMouse = new MapMouseToMame();
            // The display text of the selected entry is converted, not its index, so the stored
            // value follows the entry's text rather than its position in the list. SelectedItem
            // must be non-null when this runs, because calling ToString on a null selection would
            // throw a NullReferenceException.
            string results = mapMouse.mapToMameKey(MameAutoConfigSpinnerPlayer2Button3ComboBox.SelectedItem.ToString());

            // Step 2: Save the Settings
            controllerSettings.player2.spinner.button3 = convertMameButtonDashesToNull(results);
            // The save comes straight after the assignment, so each selection change is persisted
            // on its own. This tab has no separate apply step and no batching of changes.
            saveMameControllerSettings();

            
        }
        /// <summary>
        /// Same two-step pattern as Button3, but it writes spinner.button4 for player 2. A copy of
        /// this handler must change both the combo box it reads and the field it writes, or one
        /// control will overwrite another control's slot.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer2Button4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Step 1: Convert the Mouse Options to MAME options
            MapMouseToMame mapMouse = new MapMouseToMame();
            // The converter is created fresh on every change, and only its mapToMameKey result is
            // kept.
            string results = mapMouse.mapToMameKey(MameAutoConfigSpinnerPlayer2Button4ComboBox.SelectedItem.ToString());

            // Step 2: Save the Settings
            controllerSettings.player2.spinner.button4 = convertMameButtonDashesToNull(results);
            // Persisting here means that the Button4 choice survives independently of the other
            // slots.
            saveMameControllerSettings();

        }
        /// <summary>
        /// Pedal slots go through the same MapMouseToMame conversion as the buttons; only the
        /// target field, spinner.pedal1, is different.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer2Pedal1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Step 1: Convert the Mouse Options to MAME options
            MapMouseToMame mapMouse = new MapMouseToMame();
            // As with the buttons, the pedal's selected entry text is what gets mapped, and a null
            // selection would throw here.
            string results = mapMouse.mapToMameKey(MameAutoConfigSpinnerPlayer2Pedal1ComboBox.SelectedItem.ToString());

            // Step 2: Save the Settings
            controllerSettings.player2.spinner.pedal1 = convertMameButtonDashesToNull(results);
            // The pedal1 value is saved together with whatever the other player 2 spinner fields
            // currently hold in controllerSettings.
            saveMameControllerSettings();
        }
        /// <summary>
        /// Second pedal for the player 2 spinner; it is structurally identical to Pedal1 apart from
        /// the combo box and the target field.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer2Pedal2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Step 1: Convert the Mouse Options to MAME options
            MapMouseToMame mapMouse = new MapMouseToMame();
            // The text passes through mapToMameKey first and is then handed to
            // convertMameButtonDashesToNull below; the order of these two steps is fixed.
            string results = mapMouse.mapToMameKey(MameAutoConfigSpinnerPlayer2Pedal2ComboBox.SelectedItem.ToString());

            // Step 2: Save the Settings
            controllerSettings.player2.spinner.pedal2 = convertMameButtonDashesToNull(results);
            // This is the last player 2 spinner handler in this file, and like the others it ends
            // with an immediate save.
            saveMameControllerSettings();
        }
        // END SPINNER PLAYER 2 EVENT

        // BEGIN SPINNER PLAYER 3 EVENT

        private void MameAutoConfigSpinnerXPlayer3RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The axis is stored as a bare one-letter string. In this file, the three radio
            // handlers are the only code that assigns player3.spinner.axis.
            controllerSettings.player3.spinner.axis = "X";
            // The axis is saved at once, so switching the radio persists the new axis without any
            // further action.
            saveMameControllerSettings();
        }

        /// <summary>
        /// Y counterpart of the X handler. Each of the three radio handlers writes the same field,
        /// and they differ only in the letter they store.
        /// </summary>
        private void MameAutoConfigSpinnerYPlayer3RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The stored value is the uppercase letter "Y", matching the single-letter form used
            // for "X" and "Z".
            controllerSettings.player3.spinner.axis = "Y";
            // Each axis change triggers its own full settings save.
            saveMameControllerSettings();
        }

        /// <summary>
        /// Third axis option for the player 3 spinner.
        /// </summary>
        private void MameAutoConfigSpinnerZPlayer3RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The stored value is "Z". Together with "X" and "Y", these are the three axis strings
            // this file ever writes.
            controllerSettings.player3.spinner.axis = "Z";
            // The save happens immediately after the field changes, in the same order as the X and
            // Y handlers.
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 3's first spinner button follows the same convert-then-save sequence as the
        /// player 2 handlers above.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer3Button1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Step 1: Convert the Mouse Options to MAME options
            MapMouseToMame mapMouse = new MapMouseToMame();
            // This fires whenever SelectedIndex changes, including when the reset and default
            // buttons below assign it in code. In that case the new index's entry text is mapped
            // here.
            string results = mapMouse.mapToMameKey(MameAutoConfigSpinnerPlayer3Button1ComboBox.SelectedItem.ToString());

            // Step 2: Save the settings
            controllerSettings.player3.spinner.button1 = convertMameButtonDashesToNull(results);
            // The save runs after controllerSettings.player3.spinner.button1 has been assigned, so
            // the written settings include this change.
            saveMameControllerSettings();
        }
        /// <summary>
        /// Second spinner button for player 3.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer3Button2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Step 1: Convert the Mouse Options to MAME options
            MapMouseToMame mapMouse = new MapMouseToMame();
            // The result of mapToMameKey is not stored directly; it always passes through
            // convertMameButtonDashesToNull first.
            string results = mapMouse.mapToMameKey(MameAutoConfigSpinnerPlayer3Button2ComboBox.SelectedItem.ToString());

            // Step 2: Save the settings
            controllerSettings.player3.spinner.button2 = convertMameButtonDashesToNull(results);
            // This persists the button2 choice.
            saveMameControllerSettings();
        }
        /// <summary>
        /// Third spinner button for player 3.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer3Button3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Step 1: Convert the Mouse Options to MAME options
            MapMouseToMame mapMouse = new MapMouseToMame();
            // The selected item's text is converted; a combo box with no selection would make
            // ToString throw.
            string results = mapMouse.mapToMameKey(MameAutoConfigSpinnerPlayer3Button3ComboBox.SelectedItem.ToString());

            // Step 2: Save the settings
            controllerSettings.player3.spinner.button3 = convertMameButtonDashesToNull(results);
            // Immediate save, as in every handler in this file.
            saveMameControllerSettings();
        }
        /// <summary>
        /// Fourth spinner button for player 3.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer3Button4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Step 1: Convert the Mouse Options to MAME options
            MapMouseToMame mapMouse = new MapMouseToMame();
            // Same conversion path as Button1 to Button3; only the source control and the target
            // field change.
            string results = mapMouse.mapToMameKey(MameAutoConfigSpinnerPlayer3Button4ComboBox.SelectedItem.ToString());

            // Step 2: Save the settings
            controllerSettings.player3.spinner.button4 = convertMameButtonDashesToNull(results);
            // This saves the button4 value along with the rest of controllerSettings.
            saveMameControllerSettings();
        }
        /// <summary>
        /// First pedal of the player 3 spinner.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer3Pedal1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Step 1: Convert the Mouse Options to MAME options
            MapMouseToMame mapMouse = new MapMouseToMame();
            // Pedal text goes through the same mouse-to-MAME conversion as the button text.
            string results = mapMouse.mapToMameKey(MameAutoConfigSpinnerPlayer3Pedal1ComboBox.SelectedItem.ToString());

            // Step 2: Save the settings
            controllerSettings.player3.spinner.pedal1 = convertMameButtonDashesToNull(results);
            // This persists the pedal1 value.
            saveMameControllerSettings();
        }
        /// <summary>
        /// Second pedal of the player 3 spinner, and the last combo box handler in this file.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer3Pedal2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Step 1: Convert the Mouse Options to MAME options
            MapMouseToMame mapMouse = new MapMouseToMame();
            // The converted value is stored in spinner.pedal2 below, after passing through
            // convertMameButtonDashesToNull.
            string results = mapMouse.mapToMameKey(MameAutoConfigSpinnerPlayer3Pedal2ComboBox.SelectedItem.ToString());

            // Step 2: Save the settings
            controllerSettings.player3.spinner.pedal2 = convertMameButtonDashesToNull(results);
            // Saving here completes the player 3 spinner handlers; every one of them persists on
            // each change.
            saveMameControllerSettings();
        }

        // END MAME AUTOCONFIG TAB //

        // BEGIN CLEAR ALL LOAD DEFAULTS OF TRACKBALL, MOUSE, AND SPINNER //
        #region TRACKBALL

        private void MameAutoConfigTrackballPlayer1ClearAllButton_Click(object sender, EventArgs e)
        {
            // The player enum and the two strings are handed to the confirmation dialog. The same
            // three-argument constructor is used by all twelve per-player reset and default
            // buttons in this file.
            ResetController resetController = new ResetController(Players.One, "Clear All", "Trackball");
            // Location is honoured only when StartPosition is Manual. Without this line the
            // dialog's own start position would apply and the offset on the next line would be
            // ignored.
            resetController.StartPosition = FormStartPosition.Manual;
            // The dialog is placed 180 pixels right of and 80 pixels below this form's top-left
            // corner, in screen coordinates. For example, a main form at (100, 50) puts the dialog
            // at (280, 130).
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // ShowDialog blocks until the dialog closes, so the response read on the next line
            // already holds the user's choice.
            resetController.ShowDialog();
            // The answer is read from the dialog after it has closed, and it alone decides whether
            // anything below runs.
            Boolean answer = resetController.getResponse();

            // When the answer is false, no control changes and no save happens.
            if(answer)
            { 
                // Step 1: Clear the UI Combo Boxes
                MameAutoConfigTrackballPlayer1Button1ComboBox.SelectedIndex = 0;
                // Assigning SelectedIndex raises SelectedIndexChanged only when the index actually
                // changes. A box that is already at 0 raises no event from this assignment.
                MameAutoConfigTrackballPlayer1Button2ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer1Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer1Button4ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer1Pedal1ComboBox.SelectedIndex = 0;
                // All six trackball slots for player 1 end up on index 0, the first entry in each
                // list.
                MameAutoConfigTrackballPlayer1Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Identical to the player 1 version, except that it passes Players.Two and resets the
        /// player 2 combo boxes.
        /// </summary>
        private void MameAutoConfigTrackballPlayer2ClearAllButton_Click(object sender, EventArgs e)
        {
            // The "Clear All" and "Trackball" strings match the player 1 call; only the player
            // argument differs.
            ResetController resetController = new ResetController(Players.Two, "Clear All", "Trackball");
            resetController.StartPosition = FormStartPosition.Manual;
            // Same fixed 180 by 80 offset from this form, so every confirmation dialog opens at
            // the same spot relative to it.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // This blocks until the user closes the dialog.
            resetController.ShowDialog();
            // The response is read only after the modal dialog has returned.
            Boolean answer = resetController.getResponse();

            // Nothing changes unless the dialog answered true.
            if (answer)
            { 
                // Step 1: Clear the UI Combo Boxes
                MameAutoConfigTrackballPlayer2Button1ComboBox.SelectedIndex = 0;
                // Each assignment is made in turn, so any change handler attached to these boxes
                // runs once per box whose index actually moves.
                MameAutoConfigTrackballPlayer2Button2ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer2Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer2Button4ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer2Pedal1ComboBox.SelectedIndex = 0;
                // The last of the six slots is set before the single save below.
                MameAutoConfigTrackballPlayer2Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player 3 trackball Clear All; it has the same flow as the player 1 and player 2
        /// versions.
        /// </summary>
        private void MameAutoConfigTrackballPlayer3ClearAllButton_Click(object sender, EventArgs e)
        {
            // Players.Three is the only argument that differs from the other trackball clear
            // handlers.
            ResetController resetController = new ResetController(Players.Three, "Clear All", "Trackball");
            resetController.StartPosition = FormStartPosition.Manual;
            // The same offset is recomputed from this form's current Location on every click, so
            // the dialog follows the form if it has been moved.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // This is a modal call; the code below waits for the dialog to close.
            resetController.ShowDialog();
            // A false response leaves player 3's trackball settings untouched.
            Boolean answer = resetController.getResponse();

            // Only a confirmed answer resets the six combo boxes and saves.
            if (answer)
            { 
                // Step 1: Clear the UI Combo Boxes
                MameAutoConfigTrackballPlayer3Button1ComboBox.SelectedIndex = 0;
                // As for the other players, every slot returns to index 0.
                MameAutoConfigTrackballPlayer3Button2ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer3Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer3Button4ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer3Pedal1ComboBox.SelectedIndex = 0;
                // The final slot is set to 0, and then the explicit save below writes the settings
                // once.
                MameAutoConfigTrackballPlayer3Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        #endregion

        #region SPINNER
        /// <summary>
        /// The spinner Clear All also puts the axis radio back on X, which has no counterpart in
        /// the trackball clear handlers.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer1ClearAllButton_Click(object sender, EventArgs e)
        {
            // "Spinner" replaces "Trackball" as the device string passed to the dialog.
            ResetController resetController = new ResetController(Players.One, "Clear All", "Spinner");
            resetController.StartPosition = FormStartPosition.Manual;
            // The same 180 by 80 offset is used as for the trackball dialogs.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // This blocks until the confirmation dialog closes.
            resetController.ShowDialog();
            // The user's choice is read once the dialog has returned.
            Boolean answer = resetController.getResponse();

            // A false answer leaves both the axis and the slots as they were.
            if (answer)
            { 
                // Step 1: Clear the UI Combo Boxes
                MameAutoConfigSpinnerXPlayer1RadioButton.Checked = true;
                // The X radio is checked before the combo boxes are reset. If a CheckedChanged
                // handler saves, that save runs first, and the final save below still captures
                // every slot.
                MameAutoConfigSpinnerPlayer1Button1ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer1Button2ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer1Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer1Button4ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer1Pedal1ComboBox.SelectedIndex = 0;
                // All six spinner slots for player 1 end on index 0, the same target as the
                // trackball clear.
                MameAutoConfigSpinnerPlayer1Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player 2 spinner Clear All; it resets the axis to X and all slots to 0.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer2ClearAllButton_Click(object sender, EventArgs e)
        {
            // Players.Two together with "Clear All" and "Spinner" identifies this reset to the
            // dialog.
            ResetController resetController = new ResetController(Players.Two, "Clear All", "Spinner");
            resetController.StartPosition = FormStartPosition.Manual;
            // The dialog is positioned relative to this form's current top-left corner.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // Modal call; the handler waits here until the dialog closes.
            resetController.ShowDialog();
            // The answer is read after the dialog has closed.
            Boolean answer = resetController.getResponse();

            // Nothing is altered unless the dialog returned true.
            if (answer)
            { 
                // Step 1: Clear the UI Combo Boxes
                MameAutoConfigSpinnerXPlayer2RadioButton.Checked = true;
                // The X radio assignment above comes first, so any axis handler runs before the
                // slot handlers.
                MameAutoConfigSpinnerPlayer2Button1ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer2Button2ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer2Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer2Button4ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer2Pedal1ComboBox.SelectedIndex = 0;
                // The last slot is set to 0 before the save.
                MameAutoConfigSpinnerPlayer2Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player 3 spinner Clear All. MameAutoConfigSpinnerXPlayer3RadioButton_CheckedChanged, if
        /// it handles this radio's event, stores "X" and saves when the check state changes.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer3ClearAllButton_Click(object sender, EventArgs e)
        {
            // Players.Three with the spinner strings.
            ResetController resetController = new ResetController(Players.Three, "Clear All", "Spinner");
            resetController.StartPosition = FormStartPosition.Manual;
            // Same fixed offset from this form's location.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // This waits for the user's answer.
            resetController.ShowDialog();
            // The response is read after ShowDialog returns.
            Boolean answer = resetController.getResponse();

            // Only a true answer runs the reset.
            if (answer)
            { 
                // Step 1: Clear the UI Combo Boxes
                MameAutoConfigSpinnerXPlayer3RadioButton.Checked = true;
                // Each index change here can fire the player 3 spinner SelectedIndexChanged
                // handlers above, which map the index-0 entry's text and save each slot
                // individually.
                MameAutoConfigSpinnerPlayer3Button1ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer3Button2ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer3Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer3Button4ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer3Pedal1ComboBox.SelectedIndex = 0;
                // The Pedal2 box is reset last; the save below then writes the state of all six
                // slots together.
                MameAutoConfigSpinnerPlayer3Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        #endregion
        // FINISH CLEAR ALL LOAD DEFAULTS OF TRACKBALL, MOUSE, AND SPINNER //

        // BEGIN LOAD DEFAULTS LOAD DEFAULTS OF TRACKBALL, MOUSE, AND SPINNER //

        #region TRACKBALL
        private void MameAutoConfigTrackballPlayer1DefaultsButton_Click(object sender, EventArgs e)
        {
            // Load Default uses the same dialog and placement as Clear All; only the action string
            // passed to ResetController differs.
            ResetController resetController = new ResetController(Players.One, "Load Default", "Trackball");
            resetController.StartPosition = FormStartPosition.Manual;
            // The dialog is offset 180 pixels right and 80 pixels down from this form.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // Blocks until the dialog closes.
            resetController.ShowDialog();
            // The defaults are applied only if this returns true.
            Boolean answer = resetController.getResponse();

            // When the answer is false, the current trackball selections for player 1 stay as they
            // are.
            if (answer)
            {
                // Step 1: Set the UI Combo Boxes to their defaults
                MameAutoConfigTrackballPlayer1Button1ComboBox.SelectedIndex = 1;
                // The default layout by index is Button1 at 1, Button2 at 2, Button3 and Button4
                // at 0, Pedal1 at 2 and Pedal2 at 0. Index 2 is the third list entry, counting
                // from zero.
                MameAutoConfigTrackballPlayer1Button2ComboBox.SelectedIndex = 2;
                MameAutoConfigTrackballPlayer1Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer1Button4ComboBox.SelectedIndex = 0;
                // Pedal1 takes index 2, the same entry that Button2 receives above.
                MameAutoConfigTrackballPlayer1Pedal1ComboBox.SelectedIndex = 2;
                // Slots without a default use index 0, the same value Clear All uses.
                MameAutoConfigTrackballPlayer1Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player 2 trackball defaults; the index layout is identical to player 1's.
        /// </summary>
        private void MameAutoConfigTrackballPlayer2DefaultsButton_Click(object sender, EventArgs e)
        {
            // Players.Two with "Load Default" and "Trackball".
            ResetController resetController = new ResetController(Players.Two, "Load Default", "Trackball");
            resetController.StartPosition = FormStartPosition.Manual;
            // The same fixed offset from this form.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // Modal; execution waits here.
            resetController.ShowDialog();
            // The response is read after the dialog has closed.
            Boolean answer = resetController.getResponse();

            // A false answer applies no defaults.
            if (answer)
            { 
                // Step 1: Set the UI Combo Boxes to their defaults
                MameAutoConfigTrackballPlayer2Button1ComboBox.SelectedIndex = 1;
                // Button2 gets index 2, as it does for every player and for both device types.
                MameAutoConfigTrackballPlayer2Button2ComboBox.SelectedIndex = 2;
                MameAutoConfigTrackballPlayer2Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer2Button4ComboBox.SelectedIndex = 0;
                // Pedal1 also gets index 2, matching Button2.
                MameAutoConfigTrackballPlayer2Pedal1ComboBox.SelectedIndex = 2;
                MameAutoConfigTrackballPlayer2Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player 3 trackball defaults, with the same 1, 2, 0, 0, 2, 0 index pattern.
        /// </summary>
        private void MameAutoConfigTrackballPlayer3DefaultsButton_Click(object sender, EventArgs e)
        {
            // Players.Three is the only difference in this constructor call.
            ResetController resetController = new ResetController(Players.Three, "Load Default", "Trackball");
            resetController.StartPosition = FormStartPosition.Manual;
            // The same 180 by 80 placement.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // This waits for the user to close the dialog.
            resetController.ShowDialog();
            // The answer is read after the modal dialog has returned.
            Boolean answer = resetController.getResponse();

            // Only a confirmed answer writes the defaults.
            if (answer)
            { 
                // Step 1: Set the UI Combo Boxes to their defaults
                MameAutoConfigTrackballPlayer3Button1ComboBox.SelectedIndex = 1;
                // Index 2 for Button2, following the shared default pattern.
                MameAutoConfigTrackballPlayer3Button2ComboBox.SelectedIndex = 2;
                MameAutoConfigTrackballPlayer3Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer3Button4ComboBox.SelectedIndex = 0;
                MameAutoConfigTrackballPlayer3Pedal1ComboBox.SelectedIndex = 2;
                // Pedal2 is left at 0, the last of the six slots.
                MameAutoConfigTrackballPlayer3Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        #endregion
        #region SPINNER
        /// <summary>
        /// Spinner defaults also set the axis to X, then apply the same six indices as the
        /// trackball defaults.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer1DefaultsButton_Click(object sender, EventArgs e)
        {
            // Players.One with "Load Default" and "Spinner".
            ResetController resetController = new ResetController(Players.One, "Load Default", "Spinner");
            resetController.StartPosition = FormStartPosition.Manual;
            // The dialog is offset 180 pixels right and 80 pixels down from this form.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // Modal; the code below runs only after the dialog closes.
            resetController.ShowDialog();
            // The response is read once the dialog has returned.
            Boolean answer = resetController.getResponse();

            // A false answer leaves the axis and the slots unchanged.
            if (answer)
            { 
                // Step 1: Set the UI Combo Boxes to their defaults
                MameAutoConfigSpinnerXPlayer1RadioButton.Checked = true;
                // After the axis radio, Button1 moves to index 1, the second list entry.
                MameAutoConfigSpinnerPlayer1Button1ComboBox.SelectedIndex = 1;
                // Button2 moves to index 2.
                MameAutoConfigSpinnerPlayer1Button2ComboBox.SelectedIndex = 2;
                MameAutoConfigSpinnerPlayer1Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer1Button4ComboBox.SelectedIndex = 0;
                // Pedal1 moves to index 2, repeating Button2's entry.
                MameAutoConfigSpinnerPlayer1Pedal1ComboBox.SelectedIndex = 2;
                // Pedal2 stays at 0, like Button3 and Button4.
                MameAutoConfigSpinnerPlayer1Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player 2 spinner defaults; the same pattern as player 1 with the player 2 controls.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer2DefaultsButton_Click(object sender, EventArgs e)
        {
            // Players.Two with the spinner default strings.
            ResetController resetController = new ResetController(Players.Two, "Load Default", "Spinner");
            resetController.StartPosition = FormStartPosition.Manual;
            // The same placement relative to this form.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // Blocks until the dialog closes.
            resetController.ShowDialog();
            // The answer is read after the dialog has closed.
            Boolean answer = resetController.getResponse();

            // Only a true answer applies the defaults.
            if (answer)
            { 
                // Step 1: Set the UI Combo Boxes to their defaults
                MameAutoConfigSpinnerXPlayer2RadioButton.Checked = true;
                // The axis radio was set first, then Button1 moves to index 1.
                MameAutoConfigSpinnerPlayer2Button1ComboBox.SelectedIndex = 1;
                MameAutoConfigSpinnerPlayer2Button2ComboBox.SelectedIndex = 2;
                MameAutoConfigSpinnerPlayer2Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer2Button4ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer2Pedal1ComboBox.SelectedIndex = 2;
                // The last slot is set before the single explicit save.
                MameAutoConfigSpinnerPlayer2Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player 3 spinner defaults. Because of the player 3 SelectedIndexChanged handlers above,
        /// each changed index here is also mapped and saved on its own.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer3DefaultsButton_Click(object sender, EventArgs e)
        {
            // Players.Three with "Load Default" and "Spinner".
            ResetController resetController = new ResetController(Players.Three, "Load Default", "Spinner");
            resetController.StartPosition = FormStartPosition.Manual;
            // Same fixed offset from this form.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // Waits for the user's answer.
            resetController.ShowDialog();
            // The response is read after ShowDialog returns.
            Boolean answer = resetController.getResponse();

            // A false answer leaves player 3's spinner as it is.
            if (answer)
            {
                // Step 1: Set the UI Combo Boxes to their defaults
                MameAutoConfigSpinnerXPlayer3RadioButton.Checked = true;
                // Button1 moves to index 1 after the axis has been set to X.
                MameAutoConfigSpinnerPlayer3Button1ComboBox.SelectedIndex = 1;
                MameAutoConfigSpinnerPlayer3Button2ComboBox.SelectedIndex = 2;
                MameAutoConfigSpinnerPlayer3Button3ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer3Button4ComboBox.SelectedIndex = 0;
                MameAutoConfigSpinnerPlayer3Pedal1ComboBox.SelectedIndex = 2;
                // Pedal2 moves to index 0, completing the 1, 2, 0, 0, 2, 0 layout.
                MameAutoConfigSpinnerPlayer3Pedal2ComboBox.SelectedIndex = 0;

                // Step 2: Save the config
                saveMameControllerSettings();
            }
        }
        #endregion

        // FINISH LOAD DEFAULTS OF TRACKBALL, MOUSE, AND SPINNER //


        // Advanced - Mapping Controls
        private void AdvancedSelectAllButton_Click(object sender, EventArgs e)
        {
            // This overload takes no player, because the advanced flags sit directly under
            // controllerSettings.advanced rather than under a player.
            ResetController resetController = new ResetController("Select All", "Controller Mappings");
            resetController.StartPosition = FormStartPosition.Manual;
            // The same 180 by 80 offset as the per-player dialogs.
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            // Modal; it waits for the user to close the dialog.
            resetController.ShowDialog();
            // The response is read after the dialog has returned.
            Boolean answer = resetController.getResponse();

            // When the answer is false, no flag or check box changes and nothing is saved.
            if (answer)
            {
                // Step 1: Modify the gui
                controllerSettings.advanced.analog.lightGuns.dial = true;
                // The settings object is filled before any check box is touched, so the box
                // assignments below only need to copy from it.
                controllerSettings.advanced.analog.lightGuns.paddle = true;
                controllerSettings.advanced.analog.lightGuns.adStick = true;
                controllerSettings.advanced.analog.lightGuns.joystick = true;
                controllerSettings.advanced.analog.lightGuns.track = true;
                controllerSettings.advanced.analog.lightGuns.lightgun = true;

                // Trackball group: the same six targets (dial, paddle, adStick, joystick, track,
                // lightgun) as the light gun group.
                controllerSettings.advanced.analog.trackballs.dial = true;
                controllerSettings.advanced.analog.trackballs.paddle = true;
                controllerSettings.advanced.analog.trackballs.adStick = true;
                controllerSettings.advanced.analog.trackballs.joystick = true;
                controllerSettings.advanced.analog.trackballs.track = true;
                controllerSettings.advanced.analog.trackballs.lightgun = true;

                // Spinner group, with the same six targets.
                controllerSettings.advanced.analog.spinners.dial = true;
                controllerSettings.advanced.analog.spinners.paddle = true;
                controllerSettings.advanced.analog.spinners.adStick = true;
                controllerSettings.advanced.analog.spinners.joystick = true;
                controllerSettings.advanced.analog.spinners.track = true;
                controllerSettings.advanced.analog.spinners.lightgun = true;

                // Analog joystick group. Together with the three groups above, this gives four
                // analog groups of six flags each.
                controllerSettings.advanced.analog.joysticks.dial = true;
                controllerSettings.advanced.analog.joysticks.paddle = true;
                controllerSettings.advanced.analog.joysticks.adStick = true;
                controllerSettings.advanced.analog.joysticks.joystick = true;
                controllerSettings.advanced.analog.joysticks.track = true;
                controllerSettings.advanced.analog.joysticks.lightgun = true;

                // Digital keyboard group. The digital side has two groups against four analog
                // ones, which makes 36 flags in all.
                controllerSettings.advanced.digital.keyboards.dial = true;
                controllerSettings.advanced.digital.keyboards.paddle = true;
                controllerSettings.advanced.digital.keyboards.adStick = true;
                controllerSettings.advanced.digital.keyboards.joystick = true;
                controllerSettings.advanced.digital.keyboards.track = true;
                controllerSettings.advanced.digital.keyboards.lightgun = true;

                // Digital joystick group; it is distinct from the analog joystick group above
                // despite the shared name.
                controllerSettings.advanced.digital.joysticks.dial = true;
                controllerSettings.advanced.digital.joysticks.paddle = true;
                controllerSettings.advanced.digital.joysticks.adStick = true;
                controllerSettings.advanced.digital.joysticks.joystick = true;
                controllerSettings.advanced.digital.joysticks.track = true;
                controllerSettings.advanced.digital.joysticks.lightgun = true;

                // Each box is set from its field rather than to a literal true, so the UI mirrors
                // controllerSettings. Each track field feeds a TrackballCheckBox and each lightgun
                // field feeds a GunCheckBox.
                AdvancedAnalogGunToDialCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.dial;
                // Assigning Checked raises CheckedChanged only when the state actually changes, so
                // boxes that were already ticked raise nothing.
                AdvancedAnalogGunToPaddleCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.paddle;
                AdvancedAnalogGunToAdStickCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.adStick;
                AdvancedAnalogGunToJoystickCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.joystick;
                AdvancedAnalogGunToTrackballCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.track;
                AdvancedAnalogGunToGunCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.lightgun;
                // The analog trackball boxes follow, in the same dial, paddle, adStick, joystick,
                // trackball, gun order.
                AdvancedAnalogTrackballToDialCheckBox.Checked = controllerSettings.advanced.analog.trackballs.dial;
                AdvancedAnalogTrackballToPaddleCheckBox.Checked = controllerSettings.advanced.analog.trackballs.paddle;
                AdvancedAnalogTrackballToAdStickCheckBox.Checked = controllerSettings.advanced.analog.trackballs.adStick;
                AdvancedAnalogTrackballToJoystickCheckBox.Checked = controllerSettings.advanced.analog.trackballs.joystick;
                AdvancedAnalogTrackballToTrackballCheckBox.Checked = controllerSettings.advanced.analog.trackballs.track;
                AdvancedAnalogTrackballToGunCheckBox.Checked = controllerSettings.advanced.analog.trackballs.lightgun;
                // The analog spinner boxes come next, in the same order.
                AdvancedAnalogSpinnerToDialCheckBox.Checked = controllerSettings.advanced.analog.spinners.dial;
                AdvancedAnalogSpinnerToPaddleCheckBox.Checked = controllerSettings.advanced.analog.spinners.paddle;
                AdvancedAnalogSpinnerToAdStickCheckBox.Checked = controllerSettings.advanced.analog.spinners.adStick;
                AdvancedAnalogSpinnerToJoystickCheckBox.Checked = controllerSettings.advanced.analog.spinners.joystick;
                AdvancedAnalogSpinnerToTrackballCheckBox.Checked = controllerSettings.advanced.analog.spinners.track;
                AdvancedAnalogSpinnerToGunCheckBox.Checked = controllerSettings.advanced.analog.spinners.lightgun;
                // The analog joystick boxes come next.
                AdvancedAnalogJoystickToDialCheckBox.Checked = controllerSettings.advanced.analog.joysticks.dial;
                AdvancedAnalogJoystickToPaddleCheckBox.Checked = controllerSettings.advanced.analog.joysticks.paddle;
                AdvancedAnalogJoystickToAdStickCheckBox.Checked = controllerSettings.advanced.analog.joysticks.adStick;
                AdvancedAnalogJoystickToJoystickCheckBox.Checked = controllerSettings.advanced.analog.joysticks.joystick;
                AdvancedAnalogJoystickToTrackballCheckBox.Checked = controllerSettings.advanced.analog.joysticks.track;
                AdvancedAnalogJoystickToGunCheckBox.Checked = controllerSettings.advanced.analog.joysticks.lightgun;
                // The digital keyboard boxes, read from
                // controllerSettings.advanced.digital.keyboards.
                AdvancedDigitalKeyboardToDialCheckBox.Checked = controllerSettings.advanced.digital.keyboards.dial;
                AdvancedDigitalKeyboardToPaddleCheckBox.Checked = controllerSettings.advanced.digital.keyboards.paddle;
                AdvancedDigitalKeyboardToAdStickCheckBox.Checked = controllerSettings.advanced.digital.keyboards.adStick;
                AdvancedDigitalKeyboardToJoystickCheckBox.Checked = controllerSettings.advanced.digital.keyboards.joystick;
                AdvancedDigitalKeyboardToTrackballCheckBox.Checked = controllerSettings.advanced.digital.keyboards.track;
                AdvancedDigitalKeyboardToGunCheckBox.Checked = controllerSettings.advanced.digital.keyboards.lightgun;
                // The digital joystick boxes, read from the digital rather than the analog
                // joysticks group.
                AdvancedDigitalJoystickToDialCheckBox.Checked = controllerSettings.advanced.digital.joysticks.dial;
                AdvancedDigitalJoystickToPaddleCheckBox.Checked = controllerSettings.advanced.digital.joysticks.paddle;
                AdvancedDigitalJoystickToAdStickCheckBox.Checked = controllerSettings.advanced.digital.joysticks.adStick;
                AdvancedDigitalJoystickToJoystickCheckBox.Checked = controllerSettings.advanced.digital.joysticks.joystick;
                AdvancedDigitalJoystickToTrackballCheckBox.Checked = controllerSettings.advanced.digital.joysticks.track;
                // The last of the 36 boxes. After this, the explicit save below writes all the
                // flags at once.
                AdvancedDigitalJoystickToGunCheckBox.Checked = controllerSettings.advanced.digital.joysticks.lightgun;

                // Step 2: Save the Settings
                saveMameControllerSettings();
            }
        }
    }
}
