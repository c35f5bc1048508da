/*
 * Bag saves go to the persistent data folder, named ShopVH plus TYPE.
 */
using UnityEngine;

namespace DORLAVEL.Inventory
{
    public class BagVHXml : ConfigXMLBase
    {
        public override string GetXMLPath()
        {
            return Application.persistentDataPath + '/' + nameof(ShopVH) + TYPE;
        }
    }
}
