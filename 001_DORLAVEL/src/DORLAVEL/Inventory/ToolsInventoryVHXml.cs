/*
 * Tool bar saves go to the persistent data folder, named ToolsInventory plus TYPE.
 */
using UnityEngine;

namespace DORLAVEL.Inventory
{
    public class ToolsInventoryVHXml : ConfigXMLBase
    {
        public override string GetXMLPath()
        {
            return Application.persistentDataPath + '/' + nameof(ToolsInventory) + TYPE;
        }
    }
}
