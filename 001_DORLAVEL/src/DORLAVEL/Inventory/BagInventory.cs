/*
 * Persistent bag of item cells. On Initial it restores the cell list from the saved JSON if a save
 * file exists; otherwise it creates twelve empty cells and writes them out at once. It subscribes
 * to the cell change event, so every successful pop or push and every selection change on its
 * cells rewrites the whole list. Items created for the bag are ItemShopVH instances carrying the
 * requested amount.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DORLAVEL.Inventory
{
    /// <summary>
    ///   背包类
    ///     模块关系不变，
    ///     增加背包的 持久化
    /// </summary>
    public class BagInventory : InventorySystemBase
    {
        public static BagInventory Instance;

        private BagVHXml xml;

        const string bagListKey = "bagListKey";

        /// <summary>
        /// Type names are written into the JSON so that each cell's item comes back as its concrete
        /// item class.
        /// </summary>
        private static JsonSerializerSettings Settings = new JsonSerializerSettings
            {TypeNameHandling = TypeNameHandling.All, SerializationBinder = new InventoryTypeBinder()};

        public BagInventory()
        {
            Instance = this;
        }

        public override void Initial()
        {
            CellSelectEvent += OnCellChange;
           
            xml = new BagVHXml();

            // 如果存在有数据存储，则取出来
            if (xml.Exsit())
            {
                xml.ReadXML();
                
                xml.Read(bagListKey,out var json);
                
                Debug.Log("背包 json="+json);

                var bags = JsonConvert.DeserializeObject<List<ItemCellInventory>>(json, Settings);
                
                for (int i = 0; i < bags.Count; i++)
                {
                    // Cells loaded from JSON have no owning system, so it is reattached before the
                    // list is installed; without it, their pops and pushes could not raise the
                    // change event.
                    bags[i].invenSys = this;
                }
              
                SetCells(bags);
            }
            else
            { 
                for (int i = 0; i < 12; i++)
                {
                    ItemCellInventory cell = new ItemCellInventory(this);
                    PushCell(cell);
                }
                
                // PushCell fires no change event, so the fresh layout is saved explicitly here.
                SaveXML();
            }
        }

        public void OnCellChange(ItemCellInventory item)
        {
            SaveXML();
        }

        public override ItemInventoryBase CreateItem(int itemID, int num)
        {
            var item = new ItemShopVH((uint)itemID)
            {
                amountStack = (uint)num
            };
            
            return item;
        }

        public void SaveXML()
        {
            string json = JsonConvert.SerializeObject(cells, Settings);
            
            xml.Write(bagListKey,json);
        }
    }

}
