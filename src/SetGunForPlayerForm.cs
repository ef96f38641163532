using System.Collections.Generic;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// The assign twin of UnsetGunForPlayerForm, opened when the selected player has no gun. The
    /// listed players are the guns that can be moved to this player, so only their slot buttons
    /// are enabled, and the chosen slot is the gun that takes this player's ID.
    /// </summary>
    public class SetGunForPlayerForm : UnsetGunForPlayerForm
    {
        public SetGunForPlayerForm(Form1 parent, Players player, List<Players> playerHidDevices)
            : base(parent, player, new List<Players>())
        {
            this.Controls["label1"].Text = "Select Gun to Set:";
            Control intentionLabel = this.Controls["SetGunIntentionLabel"];
            foreach (Control control in this.Controls)
            {
                // The slot buttons are captioned "Player 1" to "Player 8".
                if (control is Button && control.Text.StartsWith("Player "))
                {
                    Players gunPlayer = (Players)int.Parse(control.Text.Substring(7));
                    control.Enabled = playerHidDevices.Contains(gunPlayer);
                    // Runs after the base handler, so this text replaces the one it sets.
                    control.Click += (sender, e) => intentionLabel.Text = "Click \"Apply Changes\" to move gun " + gunPlayer + " to Player " + player;
                }
            }
        }
    }
}
