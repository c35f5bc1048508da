/*
 * Loads the merge table on Start, which also sets Instance, and decides whether a group of stacks
 * can merge by comparing their item IDs.
 */
using UnityEngine;

namespace DORLAVEL.Inventory
{
    public class MergeItemSys : ISystem
    {
        public class MergeMaterials
        {
            public uint itemID;
            public uint num;

            public MergeMaterials(uint itemID,uint num)
            {
                this.itemID = itemID;
                this.num = num;
            }
        }

        private const string MergeItemCsvName="MergeItem";
        
        public static MergeItemSys Instance = null;

        public void Destroy()
        {
            
        }

        public void Start()
        {
            Instance = this;
            CsvConfigDataManager.Instance.loadLocalCsvFile(MergeItemCsvName,typeof(MergeItemCsv));
        }

        public bool CanMerge(params MergeItemSys.MergeMaterials[] items)
        {
            if (items.Length < 1)
            {
                return false;
            }

            // The first material is the reference, and every other must differ from it by exactly
            // one. For example, IDs 3 and 4 pass, 3 and 5 fail, and a single material passes.
            var itemID = items[0].itemID;
            for (int i = 1; i < items.Length; i++)
            {
                // The unsigned difference wraps and the int cast makes it signed again, e.g. 3
                // minus 4 becomes -1, whose absolute value is 1.
                if (Mathf.Abs((int) (items[i].itemID - itemID)) != 1)
                {
                    return false;
                }
            }

            return true;
        }

        public void MergeItem(ref int resultItemID, ref int num,params MergeItemSys.MergeMaterials[] items)
        {
            for (int i = 1; i < items.Length; i++)
            {
                // Each material after the first loses one from its num; the first is left
                // unchanged.
                items[i].num--;
            }
            
            resultItemID=5;
            num = 1;
        }
        
        public int GetMergeRecipe(params int[] itemsID)
        {
            var result = MergeItemCsv.instance.GetShopDataList();
            return 1;
        }
    }
}
