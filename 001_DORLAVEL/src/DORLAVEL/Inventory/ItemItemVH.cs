/*
 * Item backed directly by one row of the item table; its ID, name, description and icon path all
 * read from that row.
 */
using System;
using UnityEngine;
using Object = System.Object;

namespace DORLAVEL.Inventory
{
    /// <summary>
    ///  背包里的 道具
    /// </summary>
    public class ItemItemVH : ItemInventoryBase
    {
        protected ItemVHCsvData csv;

        public ItemItemVH( ItemVHCsvData csv)
        {
            this.csv = csv;
        }

        public override uint itemID
        {
            get { return csv.itemID; }
        }

        public override string nameItem
        {
            get
            {
                return csv.itemName;
            }
        }

        public override string descript
        {
            get { return csv.describe; }
        }

        public override string iconPath
        {
            get { return csv.iconPath; }
        }

        public override ItemInventoryBase Copy()
        {
            // The copy shares the same row object and carries the current amount.
            var item = new ItemItemVH(this.csv);
            item.amountStack = this.amountStack;
          
            return item;
        }
    }

}
