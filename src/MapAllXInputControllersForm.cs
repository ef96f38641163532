/*
 * Runs a dialog that pairs each connected XInput player slot, numbered 1 to 4, with a DInput
 * device. setConnectedPlayersCall receives the current slot list, and setMatchFoundCall records a
 * device for one slot. Both calls may arrive on any thread and are re-run on the UI thread. The
 * four dInputPlayer fields and xInputPlayers are the shared state, and each call recomputes
 * whether Save is allowed. Save copies the matches into mappedDInputOrder, which the caller reads
 * through getMappedDInputOrder once the dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace BranoLix_v2_Pro_Utility
{
    public class MapAllXInputControllersForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button saveXInputMappingButton;
        private System.Windows.Forms.Button cancelXInputMappingButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox playerOneWaitingTextBox;
        private System.Windows.Forms.TextBox playerTwoWaitingTextBox;
        private System.Windows.Forms.TextBox playerThreeWaitingTextBox;
        private System.Windows.Forms.TextBox playerFourWaitingTextBox;
        private System.Windows.Forms.Label PlayerOneLabel;
        private System.Windows.Forms.Label PlayerTwoLabel;
        private System.Windows.Forms.Label PlayerThreeLabel;
        private System.Windows.Forms.Label PlayerFourLabel;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// Null until Save is clicked, and set back to null by restartMapping. Otherwise it holds
        /// the matched devices in player order 1 to 4, with unmatched players left out.
        /// </summary>
        private List<DeviceEnumeration> mappedDInputOrder;
        /// <summary>
        /// Holds the matched DInput device for each player slot, or null while that slot is
        /// waiting. The count of non-null fields is compared with xInputPlayers.Count to decide
        /// whether Save is enabled.
        /// </summary>
        private DeviceEnumeration dInputPlayerOne;
        private DeviceEnumeration dInputPlayerTwo;
        private DeviceEnumeration dInputPlayerThree;
        private DeviceEnumeration dInputPlayerFour;

        /// <summary>
        /// Holds the slot numbers last passed to setConnectedPlayersCall. It starts as an empty
        /// list rather than null, so the first Contains checks and setMatchFoundCall's Count work
        /// before any list arrives.
        /// </summary>
        List<int> xInputPlayers = new List<int>();

        public MapAllXInputControllersForm()
        {
            // restartMapping sets properties on the controls, so it must run after
            // InitializeComponent has created them.
            InitializeComponent();
            restartMapping();
        }

        /// <summary>
        /// Clears every match and the saved order, and turns Save off. The connected-slot list is
        /// left as it is.
        /// </summary>
        public void restartMapping()
        {
            mappedDInputOrder = null;
            saveXInputMappingButton.BackColor = Color.LightGray;
            saveXInputMappingButton.Enabled = false;
            dInputPlayerOne = null;
            dInputPlayerTwo = null;
            dInputPlayerThree = null;
            dInputPlayerFour = null;
            playerOneWaitingTextBox.BackColor = Color.Yellow;
            playerOneWaitingTextBox.Text = "Waiting for Button Press...";
            playerTwoWaitingTextBox.BackColor = Color.Yellow;
            playerTwoWaitingTextBox.Text = "Waiting for Button Press...";
            playerThreeWaitingTextBox.BackColor = Color.Yellow;
            playerThreeWaitingTextBox.Text = "Waiting for Button Press...";
            playerFourWaitingTextBox.BackColor = Color.Yellow;
            playerFourWaitingTextBox.Text = "Waiting for Button Press...";
        }

        /// <summary>
        /// Delegate type used to re-post setConnectedPlayersCall onto the UI thread.
        /// </summary>
        public delegate void setConnectedPlayersDelegate(List<int> xInputPlayers);
        public void setConnectedPlayersCall(List<int> xInputPlayers)
        {
            // Off the UI thread, the call is re-run synchronously through Invoke on the thread
            // that owns the controls. An InvalidOperationException, such as when no window handle
            // exists, drops the update.
            if (playerOneWaitingTextBox.InvokeRequired || saveXInputMappingButton.InvokeRequired)
            {
                try
                {
                    playerOneWaitingTextBox.Invoke(new setConnectedPlayersDelegate(setConnectedPlayersCall), xInputPlayers);
                    return;
                }
                catch (InvalidOperationException invalidOperationExceptions)
                {
                    return;
                }
            }
            try
            {
                // Matches are counted first, before the loops below can clear them, and the count
                // is compared with the slot count at the end.
                int numberOfConnectedDInputDevices = 0;
                if (dInputPlayerOne != null)
                {
                    numberOfConnectedDInputDevices++;
                }
                if (dInputPlayerTwo != null)
                {
                    numberOfConnectedDInputDevices++;
                }
                if (dInputPlayerThree != null)
                {
                    numberOfConnectedDInputDevices++;
                }
                if (dInputPlayerFour != null)
                {
                    numberOfConnectedDInputDevices++;
                }
                // A slot that is present now but was not before clears all four matches and resets
                // every row to waiting, so every controller has to be pressed again.
                foreach (int newPlayer in xInputPlayers)
                {
                    if (!this.xInputPlayers.Contains(newPlayer))
                    {
                        dInputPlayerOne = null;
                        playerOneWaitingTextBox.BackColor = Color.Yellow;
                        playerOneWaitingTextBox.Text = "Waiting for Button Press...";
                        dInputPlayerTwo = null;
                        playerTwoWaitingTextBox.BackColor = Color.Yellow;
                        playerTwoWaitingTextBox.Text = "Waiting for Button Press...";
                        dInputPlayerThree = null;
                        playerThreeWaitingTextBox.BackColor = Color.Yellow;
                        playerThreeWaitingTextBox.Text = "Waiting for Button Press...";
                        dInputPlayerFour = null;
                        playerFourWaitingTextBox.BackColor = Color.Yellow;
                        playerFourWaitingTextBox.Text = "Waiting for Button Press...";
                    }
                }
                // Applies the same full reset for any slot that was present before but is missing
                // now.
                foreach (int oldPlayer in this.xInputPlayers)
                {
                    if (!xInputPlayers.Contains(oldPlayer))
                    {
                        dInputPlayerOne = null;
                        playerOneWaitingTextBox.BackColor = Color.Yellow;
                        playerOneWaitingTextBox.Text = "Waiting for Button Press...";
                        dInputPlayerTwo = null;
                        playerTwoWaitingTextBox.BackColor = Color.Yellow;
                        playerTwoWaitingTextBox.Text = "Waiting for Button Press...";
                        dInputPlayerThree = null;
                        playerThreeWaitingTextBox.BackColor = Color.Yellow;
                        playerThreeWaitingTextBox.Text = "Waiting for Button Press...";
                        dInputPlayerFour = null;
                        playerFourWaitingTextBox.BackColor = Color.Yellow;
                        playerFourWaitingTextBox.Text = "Waiting for Button Press...";
                    }
                }
                // Stores the caller's list itself, not a copy.
                this.xInputPlayers = xInputPlayers;
                // Counts the rows shown below, including a red row for a missing slot when slot 1
                // is absent or a higher slot exists. Any gap therefore makes the count exceed the
                // list size. Example: slots {1, 3} show rows 1, 2 and 3, giving 3 against a list
                // of 2.
                int numberOfXInputDevices = 0;
                // Row one is always shown, whether or not slot 1 is connected.
                if (xInputPlayers.Contains(1))
                {
                    PlayerOneLabel.Visible = true;
                    playerOneWaitingTextBox.Visible = true;
                    numberOfXInputDevices++;
                }
                else
                {
                    PlayerOneLabel.Visible = true;
                    playerOneWaitingTextBox.Visible = true;
                    playerOneWaitingTextBox.BackColor = Color.OrangeRed;
                    playerOneWaitingTextBox.Text = "Connect Controller...";
                    saveXInputMappingButton.BackColor = Color.LightGray;
                    saveXInputMappingButton.Enabled = false;
                    numberOfXInputDevices++;
                }
                if (xInputPlayers.Contains(2))
                {
                    PlayerTwoLabel.Visible = true;
                    playerTwoWaitingTextBox.Visible = true;
                    numberOfXInputDevices++;
                }
                else if (xInputPlayers.Contains(3) || xInputPlayers.Contains(4))
                {
                    PlayerTwoLabel.Visible = true;
                    playerTwoWaitingTextBox.Visible = true;
                    playerTwoWaitingTextBox.BackColor = Color.OrangeRed;
                    playerTwoWaitingTextBox.Text = "Connect Controller...";
                    saveXInputMappingButton.BackColor = Color.LightGray;
                    saveXInputMappingButton.Enabled = false;
                    numberOfXInputDevices++;
                }
                else
                {
                    PlayerTwoLabel.Visible = false;
                    playerTwoWaitingTextBox.Visible = false;
                }
                if(xInputPlayers.Contains(3))
                {
                    PlayerThreeLabel.Visible = true;
                    playerThreeWaitingTextBox.Visible = true;
                    numberOfXInputDevices++;
                }
                else if (xInputPlayers.Contains(4))
                {
                    PlayerThreeLabel.Visible = true;
                    playerThreeWaitingTextBox.Visible = true;
                    playerThreeWaitingTextBox.BackColor = Color.OrangeRed;
                    playerThreeWaitingTextBox.Text = "Connect Controller...";
                    saveXInputMappingButton.BackColor = Color.LightGray;
                    saveXInputMappingButton.Enabled = false;
                    numberOfXInputDevices++;
                }
                else
                {
                    PlayerThreeLabel.Visible = false;
                    playerThreeWaitingTextBox.Visible = false;
                }
                if (xInputPlayers.Contains(4))
                {
                    PlayerFourLabel.Visible = true;
                    playerFourWaitingTextBox.Visible = true;
                    numberOfXInputDevices++;
                }
                else
                {
                    PlayerFourLabel.Visible = false;
                    playerFourWaitingTextBox.Visible = false;
                }
                // Save needs at least one slot, no gaps, and a match for every slot. Example:
                // slots {1, 2} with only player one matched gives 1 against 2, so Save stays off.
                // An empty list gives row count 1 against 0, and a duplicate such as {1, 1} gives
                // 1 against 2.
                if(xInputPlayers.Count > 0 && xInputPlayers.Count == numberOfXInputDevices)
                {
                    if(xInputPlayers.Count == numberOfConnectedDInputDevices)
                    {
                        saveXInputMappingButton.BackColor = Color.YellowGreen;
                        saveXInputMappingButton.Enabled = true;
                    }
                    else
                    {
                        saveXInputMappingButton.BackColor = Color.LightGray;
                        saveXInputMappingButton.Enabled = false;
                    }
                }
                else
                {
                    saveXInputMappingButton.BackColor = Color.LightGray;
                    saveXInputMappingButton.Enabled = false;
                }
            }
            catch (Exception exception)
            {
            
            }
        }

        /// <summary>
        /// Delegate type used to re-post setMatchFoundCall onto the UI thread.
        /// </summary>
        public delegate void setMatchFoundDelegate(int player, DeviceEnumeration deviceEnumeration);
        internal void setMatchFoundCall(int player, DeviceEnumeration deviceEnumeration)
        {
            // Uses the same UI-thread marshalling as setConnectedPlayersCall.
            if (playerOneWaitingTextBox.InvokeRequired || saveXInputMappingButton.InvokeRequired)
            {
                try
                {
                    playerOneWaitingTextBox.Invoke(new setMatchFoundDelegate(setMatchFoundCall), player, deviceEnumeration);
                    return;
                }
                catch (InvalidOperationException invalidOperationExceptions)
                {
                    return;
                }
            }
            // A second match for the same player replaces the earlier device. A number outside 1
            // to 4 stores nothing but still recomputes Save below.
            if(player == 1)
            {
                playerOneWaitingTextBox.BackColor = Color.YellowGreen;
                playerOneWaitingTextBox.Text = "Mapped Successfully!";
                dInputPlayerOne = deviceEnumeration;
            }
            else if(player == 2)
            {
                playerTwoWaitingTextBox.BackColor = Color.YellowGreen;
                playerTwoWaitingTextBox.Text = "Mapped Successfully!";
                dInputPlayerTwo = deviceEnumeration;
            }
            else if(player == 3)
            {
                playerThreeWaitingTextBox.BackColor = Color.YellowGreen;
                playerThreeWaitingTextBox.Text = "Mapped Successfully!";
                dInputPlayerThree = deviceEnumeration;
            }
            else if(player == 4)
            {
                playerFourWaitingTextBox.BackColor = Color.YellowGreen;
                playerFourWaitingTextBox.Text = "Mapped Successfully!";
                dInputPlayerFour = deviceEnumeration;
            }
            // Only the match count is compared with the slot count here, with no gap or empty-list
            // test. Example: two slots with players 1 and 2 matched gives 2 == 2, so Save is
            // enabled.
            int numberOfConnectedDInputDevices = 0;
            if (dInputPlayerOne != null)
            {
                numberOfConnectedDInputDevices++;
            }
            if (dInputPlayerTwo != null)
            {
                numberOfConnectedDInputDevices++;
            }
            if (dInputPlayerThree != null)
            {
                numberOfConnectedDInputDevices++;
            }
            if (dInputPlayerFour != null)
            {
                numberOfConnectedDInputDevices++;
            }
            if(xInputPlayers.Count == numberOfConnectedDInputDevices)
            {
                saveXInputMappingButton.BackColor = Color.YellowGreen;
                saveXInputMappingButton.Enabled = true;
            }
            else
            {
                saveXInputMappingButton.BackColor = Color.LightGray;
                saveXInputMappingButton.Enabled = false;
            }
        }

        /// <summary>
        /// Hides the form rather than closing it. The matches are cleared, but the slot list is
        /// kept.
        /// </summary>
        internal void CancelMapping()
        {
            restartMapping();
            Hide();
        }

        /// <summary>
        /// Closes with mappedDInputOrder reset to null, so getMappedDInputOrder reports that
        /// nothing was saved.
        /// </summary>
        private void cancelXInputMappingButton_Click(object sender, EventArgs e)
        {
            restartMapping();
            Close();
        }

        /// <summary>
        /// Builds the order from player one to four, skipping unmatched players, so later devices
        /// move up a position. The UI thread pauses 500 ms before the devices are polled. If an
        /// exception occurs, it is swallowed, the dialog stays open, and the list may be only
        /// partly filled.
        /// </summary>
        private void saveXInputMappingButton_Click(object sender, EventArgs e)
        {
            try
            {
                mappedDInputOrder = new List<DeviceEnumeration>();
                Thread.Sleep(500);
                if (dInputPlayerOne != null)
                {
                    mappedDInputOrder.Add(dInputPlayerOne);
                    dInputPlayerOne.directXDevice.Poll();
                }
                if (dInputPlayerTwo != null)
                {
                    mappedDInputOrder.Add(dInputPlayerTwo);
                    dInputPlayerTwo.directXDevice.Poll();
                }
                if (dInputPlayerThree != null)
                {
                    mappedDInputOrder.Add(dInputPlayerThree);
                    dInputPlayerThree.directXDevice.Poll();
                }
                if (dInputPlayerFour != null)
                {
                    mappedDInputOrder.Add(dInputPlayerFour);
                    dInputPlayerFour.directXDevice.Poll();
                }
                // Closing a modal dialog only hides it, so the instance and mappedDInputOrder stay
                // readable afterwards; Mono re-enables the main window only when a dialog closes.
                Close();
            }
            catch (Exception exception)
            {
            
            }
        }

        /// <summary>
        /// Returns null unless Save has run since the last restartMapping. The list returned is the
        /// form's own field.
        /// </summary>
        public List<DeviceEnumeration> getMappedDInputOrder()
        {
            return mappedDInputOrder;
        }

        /// <summary>
        /// Disposes the designer component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Save starts disabled, and the minimum and maximum sizes are equal, so the user cannot
        /// resize the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveXInputMappingButton = new System.Windows.Forms.Button();
            this.cancelXInputMappingButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.playerOneWaitingTextBox = new System.Windows.Forms.TextBox();
            this.playerTwoWaitingTextBox = new System.Windows.Forms.TextBox();
            this.playerThreeWaitingTextBox = new System.Windows.Forms.TextBox();
            this.playerFourWaitingTextBox = new System.Windows.Forms.TextBox();
            this.PlayerOneLabel = new System.Windows.Forms.Label();
            this.PlayerTwoLabel = new System.Windows.Forms.Label();
            this.PlayerThreeLabel = new System.Windows.Forms.Label();
            this.PlayerFourLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // saveXInputMappingButton
            // 
            this.saveXInputMappingButton.Enabled = false;
            this.saveXInputMappingButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveXInputMappingButton.Location = new System.Drawing.Point(12, 155);
            this.saveXInputMappingButton.Name = "saveXInputMappingButton";
            this.saveXInputMappingButton.Size = new System.Drawing.Size(134, 23);
            this.saveXInputMappingButton.TabIndex = 0;
            this.saveXInputMappingButton.Text = "Save Mapping";
            this.saveXInputMappingButton.UseVisualStyleBackColor = true;
            this.saveXInputMappingButton.Click += new System.EventHandler(this.saveXInputMappingButton_Click);
            // 
            // cancelXInputMappingButton
            // 
            this.cancelXInputMappingButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelXInputMappingButton.Location = new System.Drawing.Point(152, 155);
            this.cancelXInputMappingButton.Name = "cancelXInputMappingButton";
            this.cancelXInputMappingButton.Size = new System.Drawing.Size(73, 23);
            this.cancelXInputMappingButton.TabIndex = 1;
            this.cancelXInputMappingButton.Text = "Cancel";
            this.cancelXInputMappingButton.UseVisualStyleBackColor = true;
            this.cancelXInputMappingButton.Click += new System.EventHandler(this.cancelXInputMappingButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(36, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Press a Button on Each";
            // 
            // playerOneWaitingTextBox
            // 
            this.playerOneWaitingTextBox.BackColor = System.Drawing.Color.Yellow;
            this.playerOneWaitingTextBox.Location = new System.Drawing.Point(88, 51);
            this.playerOneWaitingTextBox.Name = "playerOneWaitingTextBox";
            this.playerOneWaitingTextBox.ReadOnly = true;
            this.playerOneWaitingTextBox.Size = new System.Drawing.Size(137, 20);
            this.playerOneWaitingTextBox.TabIndex = 3;
            this.playerOneWaitingTextBox.Text = "Waiting...";
            // 
            // playerTwoWaitingTextBox
            // 
            this.playerTwoWaitingTextBox.BackColor = System.Drawing.Color.Yellow;
            this.playerTwoWaitingTextBox.Location = new System.Drawing.Point(88, 77);
            this.playerTwoWaitingTextBox.Name = "playerTwoWaitingTextBox";
            this.playerTwoWaitingTextBox.ReadOnly = true;
            this.playerTwoWaitingTextBox.Size = new System.Drawing.Size(137, 20);
            this.playerTwoWaitingTextBox.TabIndex = 4;
            this.playerTwoWaitingTextBox.Text = "Waiting...";
            // 
            // playerThreeWaitingTextBox
            // 
            this.playerThreeWaitingTextBox.BackColor = System.Drawing.Color.Yellow;
            this.playerThreeWaitingTextBox.Location = new System.Drawing.Point(88, 103);
            this.playerThreeWaitingTextBox.Name = "playerThreeWaitingTextBox";
            this.playerThreeWaitingTextBox.ReadOnly = true;
            this.playerThreeWaitingTextBox.Size = new System.Drawing.Size(137, 20);
            this.playerThreeWaitingTextBox.TabIndex = 5;
            this.playerThreeWaitingTextBox.Text = "Waiting...";
            // 
            // playerFourWaitingTextBox
            // 
            this.playerFourWaitingTextBox.BackColor = System.Drawing.Color.Yellow;
            this.playerFourWaitingTextBox.Location = new System.Drawing.Point(88, 129);
            this.playerFourWaitingTextBox.Name = "playerFourWaitingTextBox";
            this.playerFourWaitingTextBox.ReadOnly = true;
            this.playerFourWaitingTextBox.Size = new System.Drawing.Size(137, 20);
            this.playerFourWaitingTextBox.TabIndex = 6;
            this.playerFourWaitingTextBox.Text = "Waiting...";
            // 
            // PlayerOneLabel
            // 
            this.PlayerOneLabel.AutoSize = true;
            this.PlayerOneLabel.Location = new System.Drawing.Point(12, 54);
            this.PlayerOneLabel.Name = "PlayerOneLabel";
            this.PlayerOneLabel.Size = new System.Drawing.Size(62, 13);
            this.PlayerOneLabel.TabIndex = 7;
            this.PlayerOneLabel.Text = "Player One:";
            // 
            // PlayerTwoLabel
            // 
            this.PlayerTwoLabel.AutoSize = true;
            this.PlayerTwoLabel.Location = new System.Drawing.Point(12, 80);
            this.PlayerTwoLabel.Name = "PlayerTwoLabel";
            this.PlayerTwoLabel.Size = new System.Drawing.Size(63, 13);
            this.PlayerTwoLabel.TabIndex = 8;
            this.PlayerTwoLabel.Text = "Player Two:";
            // 
            // PlayerThreeLabel
            // 
            this.PlayerThreeLabel.AutoSize = true;
            this.PlayerThreeLabel.Location = new System.Drawing.Point(12, 106);
            this.PlayerThreeLabel.Name = "PlayerThreeLabel";
            this.PlayerThreeLabel.Size = new System.Drawing.Size(70, 13);
            this.PlayerThreeLabel.TabIndex = 9;
            this.PlayerThreeLabel.Text = "Player Three:";
            // 
            // PlayerFourLabel
            // 
            this.PlayerFourLabel.AutoSize = true;
            this.PlayerFourLabel.Location = new System.Drawing.Point(11, 132);
            this.PlayerFourLabel.Name = "PlayerFourLabel";
            this.PlayerFourLabel.Size = new System.Drawing.Size(63, 13);
            this.PlayerFourLabel.TabIndex = 10;
            this.PlayerFourLabel.Text = "Player Four:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(60, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "XInput Controller";
            // 
            // MapAllXInputControllersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(236, 184);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.PlayerFourLabel);
            this.Controls.Add(this.PlayerThreeLabel);
            this.Controls.Add(this.PlayerTwoLabel);
            this.Controls.Add(this.PlayerOneLabel);
            this.Controls.Add(this.playerFourWaitingTextBox);
            this.Controls.Add(this.playerThreeWaitingTextBox);
            this.Controls.Add(this.playerTwoWaitingTextBox);
            this.Controls.Add(this.playerOneWaitingTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelXInputMappingButton);
            this.Controls.Add(this.saveXInputMappingButton);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(252, 223);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(252, 223);
            this.Name = "MapAllXInputControllersForm";
            this.Text = "Map All XInput Controllers";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
