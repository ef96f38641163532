/*
 * Groups the HID device ids that belong to one player, along with an optional hub id. A device is
 * created for a player, which changePlayer can later replace, and ids are appended one at a time
 * or from a list. Callers then test single ids or a whole set of ids against the stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoLix_v2_Pro_Utility
{
    public class HidDevice
    {
        /// <summary>
        /// Stays null until setHubDeviceId is called, so getHubDeviceId can return null.
        /// </summary>
        private HidDeviceId hidHubId = null;
        private List<HidDeviceId> hidDeviceIdList = new List<HidDeviceId>();
        private Players player = Players.Unset;

        public HidDevice(Players player)
        {
            this.player = player;
        }

        public void setHubDeviceId(HidDeviceId hidHubId)
        {
            this.hidHubId = hidHubId;
        }

        public HidDeviceId getHubDeviceId()
        {
            return this.hidHubId;
        }

        public void addDeviceId(HidDeviceId hidDeviceId)
        {
            this.hidDeviceIdList.Add(hidDeviceId);
        }

        /// <summary>
        /// Appends each id in list order; List.Add does no check, so duplicates are kept.
        /// </summary>
        public void addDeviceIds(List<HidDeviceId> hidDeviceIds)
        {
            foreach (HidDeviceId id in hidDeviceIds)
            {
                this.hidDeviceIdList.Add(id);
            }
        }

        public Players getPlayer()
        {
            return this.player;
        }

        public void changePlayer(Players player)
        {
            this.player = player;
        }

        /// <summary>
        /// Returns the internal list itself, so changes made through it change this device's ids.
        /// </summary>
        public List<HidDeviceId> getDevices()
        {
            return this.hidDeviceIdList;
        }

        public bool containsDeviceId(HidDeviceId foundHidDeviceId)
        {
            // A match follows HidDeviceId's own equality.
            if (this.hidDeviceIdList.Contains(foundHidDeviceId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only when every given id is already stored; an empty list gives true.
        /// </summary>
        public bool containsSiblingDevices(List<HidDeviceId> foundHidDeviceIdList, HidDeviceId foundHidHubId)
        {
            foreach(HidDeviceId hidItem in foundHidDeviceIdList)
            {
                if(!this.hidDeviceIdList.Contains(hidItem))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
