using System;
using System.Collections.Generic;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// The device ids that belong to one player: the gun and its Aim-Force One board.
    /// </summary>
    public class HidDeviceDefinition
    {
        private Players player;
        private List<HidDeviceId> validDevices;

        public HidDeviceDefinition(Players player, List<HidDeviceId> validDevices)
        {
            this.player = player;
            this.validDevices = validDevices;
        }

        public Players getPlayer()
        {
            return this.player;
        }

        public List<HidDeviceId> getValidDevices()
        {
            return this.validDevices;
        }

        public bool containsValidDeviceId(HidDeviceId hidDeviceId)
        {
            return this.validDevices.Contains(hidDeviceId);
        }

        /// <summary>
        /// True when any of the interfaces found under one hub belongs to this player. Guns of
        /// several players can share a hub, so the others are not held against it.
        /// </summary>
        public bool containsValidSiblingDevices(List<HidDeviceId> siblingDevices)
        {
            return siblingDevices.Exists(this.containsValidDeviceId);
        }
    }
}
