/*
 * Tracks HID devices from the factory's scanner and turns their connection status changes into
 * lists of players whose devices were added or removed. It also hands out device objects for each
 * player. checkForDeviceChange refreshes hidDeviceList, moves Added connections to Connected and
 * Removed ones to ShutDown, and prunes entries that have no connection or no sub-devices.
 * getHidDevices reads and prunes the same list, and caches what it returns in
 * alreadyConnectedIHidDevices so that repeat calls for the same device path give back the same
 * object. Callers read the added and removed lists and start them over with the reset methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoLix_v2_Pro_Utility
{
    public class HidDeviceManager
    {
        //Fields
        private ValidHidDeviceLookup validHidDeviceLookup;
        private List<HidDevice> hidDeviceList;
        /// <summary>
        /// Players whose device reached Connected since the last reset; a player appears once per
        /// device event, so duplicates are normal.
        /// </summary>
        private List<Players> addedDevices = new List<Players>();
        /// <summary>
        /// Players whose device was shut down since the last reset; restartAllPlayerDevices also
        /// adds to it directly.
        /// </summary>
        private List<Players> removedDevices = new List<Players>();
        /// <summary>
        /// Device objects already returned by getHidDevices, matched later by device path name;
        /// entries for a player are dropped whenever that player's device is added or removed.
        /// </summary>
        private List<IHidDevice> alreadyConnectedIHidDevices = new List<IHidDevice>();

        //Methods
        public HidDeviceManager(Form1 frmMy)
        {
            // This instance is overwritten at the end of the constructor by the lookup the factory
            // returns, which is fetched only after the factory is initialized with the form.
            validHidDeviceLookup = new ValidHidDeviceLookup();
            hidDeviceList = new List<HidDevice>();
            HidDeviceFactory.initialize(frmMy);
            validHidDeviceLookup = HidDeviceFactory.getValidHidDeviceLookup();
        }
       
        //Methods
        internal void checkForDeviceChange(bool forceIt)
        {
            try
            {
                List<HidDeviceId> removalIds = new List<HidDeviceId>();
                // The scan receives the current list and the force flag, and its result replaces
                // the field before the status loop below reads it.
                hidDeviceList = HidDeviceFactory.getHidUtility().findHidDevices(validHidDeviceLookup.getDeviceDefinitions(), hidDeviceList, forceIt);
                //loop through each hidDevice
                for (int i = 0; i < hidDeviceList.Count(); i++)
                {
                    // A HidDevice with no sub-devices is removed in the else branch, and i-- keeps
                    // the element that shifts into slot i from being skipped.
                    if (hidDeviceList[i].getDevices().Count > 0)
                    {
                        //loop through each device of a hidDevice
                        for (int p = 0; p < hidDeviceList[i].getDevices().Count; p++)
                        {
                            // A sub-device without a connection is removed in the else branch
                            // below, with the same p-- adjustment.
                            if (hidDeviceList[i].getDevices()[p].getHidDeviceConnection() != null)
                            {
                                //only do something if the connection status has change
                                if (hidDeviceList[i].getDevices()[p].getHidDeviceConnection().getConnectionStatus() == (int)DeviceConnectionStates.Added)
                                {
                                    //send a message about the new device object
                                    Players player = hidDeviceList[i].getDevices()[p].getHidDeviceConnection().getHidDevice().getPlayer();
                                    // This player's cached device objects are dropped before the
                                    // status changes, so the next getHidDevices call caches the
                                    // newly connected objects instead of returning stale ones.
                                    removeConnectedIHidDevicesForPlayer(player, hidDeviceList);

                                    // Moving to Connected stops later scans from reporting this
                                    // device as added again.
                                    hidDeviceList[i].getDevices()[p].getHidDeviceConnection().setConnectionStatus((int)DeviceConnectionStates.Connected);
                                    addedDevices.Add(player);
                                }
                                // Because an Added device was just set to Connected, one device is
                                // never reported as both added and removed in the same pass.
                                if (hidDeviceList[i].getDevices()[p].getHidDeviceConnection().getConnectionStatus() == (int)DeviceConnectionStates.Removed)
                                {
                                    //send a message to remove the device object
                                    Players player = hidDeviceList[i].getDevices()[p].getHidDeviceConnection().getHidDevice().getPlayer();
                                    removeConnectedIHidDevicesForPlayer(player, hidDeviceList);
                                    hidDeviceList[i].getDevices()[p].getHidDeviceConnection().setConnectionStatus((int)DeviceConnectionStates.ShutDown);
                                    removedDevices.Add(player);
                                    // The connection is cleared and the sub-device dropped, and
                                    // p-- makes the next iteration look at the element that moved
                                    // into slot p.
                                    hidDeviceList[i].getDevices()[p].setHidDeviceConnection(null);
                                    removalIds.Add(hidDeviceList[i].getDevices()[p]);
                                    hidDeviceList[i].getDevices().RemoveAt(p);
                                    p--;

                                }
                            }
                            else
                            {
                                removalIds.Add(hidDeviceList[i].getDevices()[p]);
                                hidDeviceList[i].getDevices().RemoveAt(p);
                                p--;
                            }
                        }
                    }
                    else
                    {
                        hidDeviceList.RemoveAt(i);
                        i--;
                    }
                }
            }
            catch (Exception me)
            {
                // Any exception ends the scan early, and status changes made before it stay in
                // place.
                DisplayException("onDeviceChange", me);
            }
        }

        /// <summary>
        /// Removes every cached object whose device path equals the long path name of a sub-device
        /// this player currently owns. Matches are collected first and removed after the loops so
        /// that indexing alreadyConnectedIHidDevices is not disturbed mid-scan. Exceptions are
        /// swallowed, which can leave the cache partly pruned.
        /// </summary>
        private void removeConnectedIHidDevicesForPlayer(Players player, List<HidDevice> hidDeviceList)
        {
            try
            {
                List<IHidDevice> iHidDeviceRemovalList = new List<IHidDevice>();
                for (int i = 0; i < alreadyConnectedIHidDevices.Count; i++)
                {
                    IHidDevice iHidDevice = alreadyConnectedIHidDevices[i];
                    foreach (HidDevice hidDevice in hidDeviceList)
                    {
                        foreach (HidDeviceId hidDeviceId in hidDevice.getDevices())
                        {
                            if (hidDeviceId.getHidDeviceConnection() != null)
                            {
                                if (hidDeviceId.getHidDeviceConnection().getHidDevice().getPlayer().Equals(player))
                                {
                                    if (hidDeviceId.getLongPathName().Equals(iHidDevice.getHidDeviceConnection().getDevicePathName()))
                                    {
                                        iHidDeviceRemovalList.Add(alreadyConnectedIHidDevices[i]);
                                    }
                                }
                            }
                        
                        }
                    }
                }
                foreach (IHidDevice iHid in iHidDeviceRemovalList)
                {
                    alreadyConnectedIHidDevices.Remove(iHid);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// For every Players value, gathers the aimForceOne-family and aimtrak devices, records the
        /// player once per device in both the removed and added lists, sets each connection to
        /// Removed and then Added, and runs a forced scan. It then waits two seconds, restarts
        /// communications on every gathered device and waits two more, so the calling thread blocks
        /// for at least four seconds. Example: a player with one aimtrak and one aimForceOne gets
        /// two entries in each list.
        /// </summary>
        public void restartAllPlayerDevices()
        {
            List<IHidDevice> aimtrakHidDevices = new List<IHidDevice>();
            List<IHidDevice> aimForceOneHidDevices = new List<IHidDevice>();
            foreach (Players player in Enum.GetValues(typeof(Players)))
            {
                List<IHidDevice> tempAimForceOneHidDevices = getHidDevices(player, DeviceTypes.aimForceOne, DeviceTypes.configuration);
                if (tempAimForceOneHidDevices.Count > 0)
                {
                    foreach (IHidDevice iHidDevice in tempAimForceOneHidDevices)
                    {
                        aimForceOneHidDevices.Add(iHidDevice);
                        // The getters return the live lists, so these Adds change the manager's
                        // own state.
                        getRemovedPlayerDevices().Add(player);
                        getAddedPlayerDevices().Add(player);
                    }
                }
                List<IHidDevice> tempAimTrakHidDevices = getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);
                if (tempAimTrakHidDevices.Count > 0)
                {
                    foreach (IHidDevice iHidDevice in tempAimTrakHidDevices)
                    {
                        aimtrakHidDevices.Add(iHidDevice);
                        getRemovedPlayerDevices().Add(player);
                        getAddedPlayerDevices().Add(player);
                    }
                }
            }
            foreach (IHidDevice iHidDevice in aimForceOneHidDevices)
            {
                iHidDevice.getHidDeviceConnection().setConnectionStatus((int)DeviceConnectionStates.Removed);
                iHidDevice.getHidDeviceConnection().setConnectionStatus((int)DeviceConnectionStates.Added);
            }
            foreach (IHidDevice iHidDevice in aimtrakHidDevices)
            {
                iHidDevice.getHidDeviceConnection().setConnectionStatus((int)DeviceConnectionStates.Removed);
                iHidDevice.getHidDeviceConnection().setConnectionStatus((int)DeviceConnectionStates.Added);
            }
            // The forced scan processes the statuses just set, and the device objects kept in the
            // local lists are still used for the restarts below.
            checkForDeviceChange(true);
            System.Threading.Thread.Sleep(2000);
            foreach (IHidDevice iHidDevice in aimForceOneHidDevices)
            {
                iHidDevice.getHidDeviceConnection().restartCommunications();
            }
            foreach (IHidDevice iHidDevice in aimtrakHidDevices)
            {
                iHidDevice.getHidDeviceConnection().restartCommunications();
            }
            System.Threading.Thread.Sleep(2000);
        }

        /// <summary>
        /// Replaces the list rather than clearing it, so a list a caller got earlier from
        /// getAddedPlayerDevices keeps its contents.
        /// </summary>
        public void resetAddedPlayerDevices()
        {
            addedDevices = new List<Players>();
        }

        public void resetRemovedPlayerDevices()
        {
            removedDevices = new List<Players>();
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<Players> getAddedPlayerDevices()
        {
            return addedDevices;
        }
        public List<Players> getRemovedPlayerDevices()
        {
            return removedDevices;
        }

        /// <summary>
        /// Returns the hidDevices that match the device type.  Be very cautious with the modifying IHidDevices that are
        /// returned because  it could be that they are the same object that is still in use.
        /// </summary>
        public List<IHidDevice> getHidDevices(Players player, DeviceTypes deviceType, DeviceTypes deviceSubType)
        {
            // Works in three passes: gather matching devices from each detected connection of the
            // player, prune HidDevices marked stale, then swap each gathered device for a cached
            // object with the same path, or cache it.
            List<IHidDevice> iHidDevices = new List<IHidDevice>();
            List<HidDevice> removalCandidates = new List<HidDevice>();
            for (int i = 0; i < hidDeviceList.Count(); i++)
            {
                for (int z = 0; z < hidDeviceList[i].getDevices().Count; z++)
                {
                    //grab the pieces of the data that we need
                    HidDeviceId hidDeviceId = hidDeviceList[i].getDevices()[z];
                    HidDeviceConnection hidDeviceConnection = hidDeviceId.getHidDeviceConnection();
                    // A null connection marks the whole HidDevice for removal, even if its other
                    // sub-devices still have connections.
                    if (hidDeviceConnection != null)
                    {
                        //only pass the device to other objects if the player matches
                        if (hidDeviceId.getHidDeviceConnection().getDeviceDetected() && hidDeviceId.getHidDeviceConnection().getHidDevice().getPlayer() == player)
                        {
                            //find a device that matches the hidDeviceType and load it into the iHidDevices list
                            List<IHidDevice> tempIHidDevices = HidDeviceFactory.getHidDevices(hidDeviceConnection, deviceSubType);
                            foreach (IHidDevice iHidDevice in tempIHidDevices)
                            {
                                if (iHidDevice != null)
                                {
                                    // A factory result without a connection also marks its parent
                                    // HidDevice for removal, and the Contains check keeps each
                                    // candidate only once.
                                    if (iHidDevice.getHidDeviceConnection() == null && !removalCandidates.Contains(hidDeviceList[i]))
                                    {
                                        removalCandidates.Add(hidDeviceList[i]);
                                    }
                                    // aimForceOneDongle and aimForceOneV2 count as aimForceOne, so
                                    // a request for aimForceOne can return all three kinds, while
                                    // every other type must match exactly.
                                    if (iHidDevice.getDeviceType() == deviceType || (iHidDevice.getDeviceType() == DeviceTypes.aimForceOneDongle && deviceType == DeviceTypes.aimForceOne) || (iHidDevice.getDeviceType() == DeviceTypes.aimForceOneV2 && deviceType == DeviceTypes.aimForceOne))
                                    {
                                        // A device whose handle equals one already gathered is
                                        // skipped, and a null handle never matches, so devices
                                        // without a handle are all kept.
                                        if (iHidDevice.getHidDeviceConnection() != null && !doesListContainHandle(iHidDevices, iHidDevice.getHidDeviceConnection().getHidHandle()))
                                        {
                                            iHidDevices.Add(iHidDevice);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (!removalCandidates.Contains(hidDeviceList[i]))
                    {
                        removalCandidates.Add(hidDeviceList[i]);
                    }
                }
            }
            // Pruning runs after the loops so the indices i and z stay valid during the scan.
            foreach (HidDevice removalCandidate in removalCandidates)
            {
                hidDeviceList.Remove(removalCandidate);
            }
            List<IHidDevice> returnableIHidDevices = new List<IHidDevice>();
            
            // Each gathered device is replaced by every cached object with the same path, or is
            // cached and returned itself. Example: the first call returns and caches A, and a
            // later call that builds a new object for the same path returns A again.
            for(int i = 0; i < iHidDevices.Count; i++)
            {
                bool deviceIsRegistered = false;
                IHidDevice device = iHidDevices[i];
                foreach (IHidDevice registeredDevice in alreadyConnectedIHidDevices)
                {
                    if (device.getHidDeviceConnection() != null && registeredDevice.getHidDeviceConnection() != null && device.getHidDeviceConnection().getDevicePathName().Equals(registeredDevice.getHidDeviceConnection().getDevicePathName()))
                    {
                        deviceIsRegistered = true;
                        returnableIHidDevices.Add(registeredDevice);
                    }
                }
                if (!deviceIsRegistered)
                {
                    alreadyConnectedIHidDevices.Add(device);
                    returnableIHidDevices.Add(device);
                }
            }
            return returnableIHidDevices;
        }

        /// <summary>
        /// Returns the first aimForceOne-family device of the same player that shares the aimtrak
        /// device's parent hub id, or null when the input lacks a connection or HidDevice or no hub
        /// matches. Calling getHidDevices here also prunes hidDeviceList and adds to the cache.
        /// </summary>
        public IHidDevice getMatchingAimForceOneDevice(IHidDevice aimtrakDevice)
        {
            IHidDevice iHidDeviceResult = null;
            if (aimtrakDevice != null && aimtrakDevice.getHidDeviceConnection() != null && aimtrakDevice.getHidDeviceConnection().getHidDevice() != null)
            {
                HidDevice hidDevice = aimtrakDevice.getHidDeviceConnection().getHidDevice();
                List<IHidDevice> iHidDevices = getHidDevices(hidDevice.getPlayer(), DeviceTypes.aimForceOne, DeviceTypes.configuration);
                int trueIndex = -1;
                for (int i = 0; i < iHidDevices.Count; i++)
                {
                    if (aimtrakDevice.getParentHubDeviceId().Equals(iHidDevices[i].getParentHubDeviceId()))
                    {
                        trueIndex = i;
                        break;
                    }
                }
                if (trueIndex >= 0)
                {
                    iHidDeviceResult = iHidDevices[trueIndex];
                }
            }
            return iHidDeviceResult;
        }

        /// <summary>
        /// Compares with Equals on the SafeFileHandle objects, and returns false whenever hidHandle
        /// is null, whatever the list holds.
        /// </summary>
        private static bool doesListContainHandle(List<IHidDevice> hidDevices, Microsoft.Win32.SafeHandles.SafeFileHandle hidHandle)
        {
            foreach (IHidDevice hidDevice in hidDevices)
            {
                if (hidHandle != null && hidDevice.getHidDeviceConnection().getHidHandle() != null && hidDevice.getHidDeviceConnection().getHidHandle().Equals(hidHandle))
                {
                    return true;
                }
            }
            return false;
        }

        public static void DisplayException(string moduleName, Exception e)
        {
            // Create an error message.
            string ErrorMessage = "Exception: " + e.Message + "Method: " + e.TargetSite.Name;  // Can be useful for debugging.
        }
    }
}
