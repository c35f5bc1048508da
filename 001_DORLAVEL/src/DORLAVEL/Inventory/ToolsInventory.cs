/*
 * Persistent tool bar of cells, built the same way as the bag. It restores its cell list from its
 * own save file when one exists; otherwise it creates four empty cells and saves them. It rewrites
 * the save on every cell change.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DORLAVEL.Inventory
{
    /// <summary>
    /// 背包里所有的物品都可以拿到这里来使用
    /// </summary>
    public class ToolsInventory : InventorySystemBase
    {
        public static ToolsInventory Instance;
        /// <summary>
        /// Number of cells created for a new tool bar: one row of four.
        /// </summary>
        public const int cellMax = 4; // 每行 4个

        private ToolsInventoryVHXml xml;

        /// <summary>
        /// Same key as the bag uses, but in a separate file, so the two saves do not collide.
        /// </summary>
        const string bagListKey = "bagListKey";
        private static JsonSerializerSettings Settings = new JsonSerializerSettings
            {TypeNameHandling = TypeNameHandling.All, SerializationBinder = new InventoryTypeBinder()};

        public ToolsInventory()
        {
            Instance = this;
        }


        public override void Initial()
        {
            CellSelectEvent += OnCellChange;

            xml = new ToolsInventoryVHXml();

            // 如果存在有数据存储，则取出来
            if (xml.Exsit())
            {
                xml.ReadXML();

                xml.Read(bagListKey, out var json);

                Debug.Log("工具栏 json=" + json);

                var tools = JsonConvert.DeserializeObject<List<ItemCellInventory>>(json, Settings);

                for (int i = 0; i < tools.Count; i++)
                {
                    // Loaded cells come back without an owner and need this system reattached
                    // before they can raise change events.
                    tools[i].invenSys = this;
                }

                SetCells(tools);
            }
            else
            {
                for (int i = 0; i < cellMax; i++)
                {
                    ItemCellInventory cell = new ItemCellInventory(this);
                    PushCell(cell);
                }

                // Creating cells fires no change event, so the new layout is written here.
                SaveXML();
            }
        }

        public void OnCellChange(ItemCellInventory item)
        {
            SaveXML();
        }

        public override ItemInventoryBase CreateItem(int itemID, int num)
        {
            // Tool bar cells hold ItemShopVH stacks, like the bag.
            var item = new ItemShopVH((uint)itemID)
            {
                amountStack = (uint)num
            };

            return item;
        }


        public void SaveXML()
        {
            string json = JsonConvert.SerializeObject(cells, Settings);
            xml.Write(bagListKey, json);
        }

    }

}
