/*
 * Keeps HID device definitions in one flat list and also grouped by the Players value each
 * definition reports. Both are filled through addDeviceDefinition.
 */
using System;
using System.Collections.Generic;

namespace BranoLix_v2_Pro_Utility
{
    class ValidHidDeviceLookup
    {
        private Dictionary<Players, List<HidDeviceDefinition>> hidDeviceDefinitionMap;
        private List<HidDeviceDefinition> hidDeviceDefinitionList;

        public ValidHidDeviceLookup()
        {
            hidDeviceDefinitionMap = new Dictionary<Players, List<HidDeviceDefinition>>();
            hidDeviceDefinitionList = new List<HidDeviceDefinition>();
            // Creates one empty list per Players value up front, so a lookup for any defined
            // player returns a list instead of throwing.
            foreach (Players player in Enum.GetValues(typeof(Players)))
            {
                hidDeviceDefinitionMap.Add(player, new List<HidDeviceDefinition>());
            }
        }

        public void addDeviceDefinition(HidDeviceDefinition hidDeviceDefinition)
        {
            // If getPlayer returns an undefined Players value, this throws KeyNotFoundException
            // before the flat list is changed.
            hidDeviceDefinitionMap[hidDeviceDefinition.getPlayer()].Add(hidDeviceDefinition);
            hidDeviceDefinitionList.Add(hidDeviceDefinition);
        }

        public List<HidDeviceDefinition> getDeviceDefinitionsForPlayer(Players player)
        {
            // Returns the stored list, so callers see definitions added later.
            return hidDeviceDefinitionMap[player];
        }

        public List<HidDeviceDefinition> getDeviceDefinitions()
        {
            return hidDeviceDefinitionList;
        }
    }
}
