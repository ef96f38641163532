/*
 * Dialog that lets the user pick one of eight players, with the buttons for players already in the
 * supplied list disabled. Clicking an enabled player button stores that player in selectedPlayer,
 * shows a prompt naming it and enables Apply. Apply closes the form and keeps the choice, while
 * Cancel resets it to Players.Unset before closing. getSelectedPlayer returns that value, so it
 * reflects the outcome once the form has closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public partial class UnsetGunForPlayerForm : Form
    {
        private Form1 myParent;
        private Players myPlayer;
        private List<Players> myPlayerHidDevices;
        /// <summary>
        /// Stays Players.Unset until a player button is clicked, and Cancel sets it back.
        /// </summary>
        private Players selectedPlayer = Players.Unset;

        

        public UnsetGunForPlayerForm(Form1 parent, Players player, List<Players> playerHidDevices)
        {
            myParent = parent;
            myPlayer = player;
            myPlayerHidDevices = playerHidDevices;

            // Must run before the lines below, since it creates the buttons they touch.
            InitializeComponent();
            // Focus starts on Cancel, so pressing Enter or Space straight away does not pick a
            // player.
            SetGunCancelChangesButton.Select();

            // Players already in the list cannot be chosen again. Duplicates in the list are
            // harmless, and a null list throws NullReferenceException here.
            if (myPlayerHidDevices.Contains(Players.One))
            {
                SetGunForPlayerOneButton.Enabled = false;
            }
            if (myPlayerHidDevices.Contains(Players.Two))
            {
                SetGunForPlayerTwoButton.Enabled = false;
            }
            if (myPlayerHidDevices.Contains(Players.Three))
            {
                SetGunForPlayerThreeButton.Enabled = false;
            }
            if (myPlayerHidDevices.Contains(Players.Four))
            {
                SetGunForPlayerFourButton.Enabled = false;
            }
            if (myPlayerHidDevices.Contains(Players.Five))
            {
                SetGunForPlayerFiveButton.Enabled = false;
            }
            if (myPlayerHidDevices.Contains(Players.Six))
            {
                SetGunForPlayerSixButton.Enabled = false;
            }
            if (myPlayerHidDevices.Contains(Players.Seven))
            {
                SetGunForPlayerSevenButton.Enabled = false;
            }
            if (myPlayerHidDevices.Contains(Players.Eight))
            {
                SetGunForPlayerEightButton.Enabled = false;
            }
        }

        /// <summary>
        /// Returns Unset after Cancel or when no player was clicked; otherwise it returns the last
        /// player clicked.
        /// </summary>
        public Players getSelectedPlayer()
        {
            return selectedPlayer;
        }


        /// <summary>
        /// Every player handler follows this pattern, and a later click on another button
        /// overwrites the choice, so only the last click counts.
        /// </summary>
        private void SetGunForPlayerOneButton_Click(object sender, EventArgs e)
        {
            SetGunIntentionLabel.Text = "Click \"Apply Changes\" to set gun ID to Player One";
            // Apply starts disabled in the designer, so enabling it only here means Apply can be
            // pressed only once a player is selected.
            SetGunApplyChangesButton.Enabled = true;
            selectedPlayer = Players.One;
        }

        private void SetGunForPlayerTwoButton_Click(object sender, EventArgs e)
        {
            SetGunIntentionLabel.Text = "Click \"Apply Changes\" to set gun ID to Player Two";
            SetGunApplyChangesButton.Enabled = true;
            selectedPlayer = Players.Two;
        }

        private void SetGunForPlayerThreeButton_Click(object sender, EventArgs e)
        {
            SetGunIntentionLabel.Text = "Click \"Apply Changes\" to set gun ID to Player Three";
            SetGunApplyChangesButton.Enabled = true;
            selectedPlayer = Players.Three;
        }

        private void SetGunForPlayerFourButton_Click(object sender, EventArgs e)
        {
            SetGunIntentionLabel.Text = "Click \"Apply Changes\" to set gun ID to Player Four";
            SetGunApplyChangesButton.Enabled = true;
            selectedPlayer = Players.Four;
        }

        private void SetGunForPlayerFiveButton_Click(object sender, EventArgs e)
        {
            SetGunIntentionLabel.Text = "Click \"Apply Changes\" to set gun ID to Player Five";
            SetGunApplyChangesButton.Enabled = true;
            selectedPlayer = Players.Five;
        }

        private void SetGunForPlayerSixButton_Click(object sender, EventArgs e)
        {
            SetGunIntentionLabel.Text = "Click \"Apply Changes\" to set gun ID to Player Six";
            SetGunApplyChangesButton.Enabled = true;
            selectedPlayer = Players.Six;
        }

        private void SetGunForPlayerSevenButton_Click(object sender, EventArgs e)
        {
            SetGunIntentionLabel.Text = "Click \"Apply Changes\" to set gun ID to Player Seven";
            SetGunApplyChangesButton.Enabled = true;
            selectedPlayer = Players.Seven;
        }

        private void SetGunForPlayerEightButton_Click(object sender, EventArgs e)
        {
            SetGunIntentionLabel.Text = "Click \"Apply Changes\" to set gun ID to Player Eight";
            SetGunApplyChangesButton.Enabled = true;
            selectedPlayer = Players.Eight;
        }

        private void SetGunCancelChangesButton_Click(object sender, EventArgs e)
        {
            // Resetting here discards any player clicked earlier, so getSelectedPlayer returns
            // Unset.
            selectedPlayer = Players.Unset;
            this.Close();
        }

        private void SetGunApplyChangesButton_Click(object sender, EventArgs e)
        {
            // selectedPlayer keeps the value set by the last player button; because Apply stayed
            // disabled until then, it is never Unset here.
            this.Close();
        }
    }
}
