/*
 * Builds a tree of HID device identities from a DeviceNode hierarchy. Each node reduces a hardware
 * id to a VID/PID pair and compares it against the list from
 * HidDeviceFactory.getValidHidDeviceIds. The constructor fills in the node's own and parent's
 * identities, decides validity from its children or, if it has none, from its parent, then
 * recursively wraps every child. A top-level node whose own id is already in the valid list stops
 * there, with no children.
 */
namespace BranoLix_v2_Pro_Utility
{
    using System;
    using System.Collections.Generic;

    class HidDeviceNode
    {
        /// <summary>
        /// Stays null when the source node has no parent device.
        /// </summary>
        private HidDeviceId deviceIdParent = null;
        private HidDeviceId deviceId;

        private List<HidDeviceNode> deviceNodeChildren;

        /// <summary>
        /// Fetched again in every constructor call, so each node in the tree asks the factory once.
        /// </summary>
        List<HidDeviceId> validHidDeviceIds = null;
        /// <summary>
        /// Starts false and is only ever set to true inside the constructor; nothing resets it
        /// afterward.
        /// </summary>
        private bool validDeviceId;

        /// <summary>
        /// parentDevice is true only for the root call; recursive calls pass false, so every node
        /// below the root always expands its whole subtree.
        /// </summary>
        public HidDeviceNode(DeviceNode node, bool parentDevice)
        {
            this.validHidDeviceIds = HidDeviceFactory.getValidHidDeviceIds();
            this.deviceId = null;
            this.deviceId = this.getHidDeviceIdFromDevicePathName(node.HardwareId);
            // The short path name gets the full, unparsed hardware id, while the VID/PID fields
            // hold only the parsed pair.
            this.deviceId.setShortPathName(node.HardwareId);
            this.deviceId.setDescription(node.Description);
            if (node.ParentDevice != null)
            {
                // The stored parent hardware id is the parent's DeviceId, not its HardwareId.
                this.deviceId.setParentHardwareId(node.ParentDevice.DeviceId);
            }
            this.deviceId.setDeviceId(node.DeviceId);

            if (node.ParentDevice != null)
            {
                this.deviceIdParent = null;
                this.deviceIdParent = this.getHidDeviceIdFromDevicePathName(node.ParentDevice.HardwareId);
                this.deviceIdParent.setShortPathName(node.ParentDevice.HardwareId);
                this.deviceIdParent.setDescription(node.ParentDevice.Description);
                this.deviceIdParent.setDeviceId(node.ParentDevice.DeviceId);

                if (node.ParentDevice.ParentDevice != null)
                {
                    this.deviceIdParent.setParentHardwareId(node.ParentDevice.ParentDevice.DeviceId);
                }
            }

            // validDeviceId is still false at this point, so this branch runs for every node.
            if (!this.validDeviceId)
            {
                if (node.Children.Count > 0)
                {
                    foreach (DeviceNode nodo in node.Children)
                    {
                        // Each child gets only a throwaway identity for the comparison;
                        // List.Contains uses HidDeviceId's equality, so a match on any child marks
                        // this node valid.
                        HidDeviceId tmpForValidDeviceIdCheck = this.getHidDeviceIdFromDevicePathName(nodo.HardwareId);
                        tmpForValidDeviceIdCheck.setShortPathName(nodo.HardwareId);
                        tmpForValidDeviceIdCheck.setDescription(nodo.Description);
                        tmpForValidDeviceIdCheck.setDeviceId(nodo.DeviceId);
                        if (validHidDeviceIds.Contains(tmpForValidDeviceIdCheck))
                        {
                            this.validDeviceId = true;
                        }
                    }
                }
                else
                {
                    // A leaf node falls back to its parent's identity, which is null for a node
                    // without a parent.
                    if (this.deviceIdParent != null && validHidDeviceIds.Contains(deviceIdParent))
                    {
                        this.validDeviceId = true;
                    }
                }
            }

            // Created before the early return, so getDeviceNodeChildren never returns null, just
            // an empty list for a root whose own id is valid.
            this.deviceNodeChildren = new List<HidDeviceNode>();

            if (parentDevice)
            {
                if (validHidDeviceIds.Contains(this.deviceId))
                {
                    return;
                }
            }

            if (node.Children.Count > 0)
            {
                foreach (DeviceNode nodo in node.Children)
                {
                    this.deviceNodeChildren.Add(new HidDeviceNode(nodo, false));
                }
            }
        }

        public HidDeviceId getDeviceId()
        {
            return this.deviceId;
        }

        public HidDeviceId getDeviceIdParent()
        {
            return this.deviceIdParent;
        }

        public List<HidDeviceNode> getDeviceNodeChildren()
        {
            return this.deviceNodeChildren;
        }

        public bool isValidDeviceId()
        {
            return this.validDeviceId;
        }

        /// <summary>
        /// Lower-cases the path and takes the four characters after "vid_" and after "pid_", e.g.
        /// "USB\VID_1234&amp;PID_ABCD" gives "1234" and "abcd". Without "vid_" both stay empty. The
        /// result always has type unknown.
        /// </summary>
        private HidDeviceId getHidDeviceIdFromDevicePathName(string devicePathName)
        {

            string usbVid = "";
            string usbPid = "";

            string usbVidPidSearch = devicePathName.ToLower();
            int index;

            if (usbVidPidSearch.Contains("vid_"))
            {
                index = usbVidPidSearch.IndexOf("vid_");
                // Needs at least four characters after each marker; a shorter tail makes Substring
                // throw ArgumentOutOfRangeException.
                usbVid = usbVidPidSearch.Substring(index + 4, 4);
                index = usbVidPidSearch.IndexOf("pid_");
                usbPid = usbVidPidSearch.Substring(index + 4, 4);
            }

            HidDeviceId devv = new HidDeviceId(usbVid, usbPid, DeviceTypes.unknown);

            return devv;
        }
    }
}
