/*
 * Base item stack: holds a count and a stack limit defaulting to 5, and leaves ID, name,
 * description, icon path and copying to each item type.
 */
namespace DORLAVEL.Inventory
{
    /// <summary>
    ///  背包格子里的物品基类
    /// </summary>
    public abstract class ItemInventoryBase : ICopyConstruct<ItemInventoryBase>
    {
        public uint amountStack;

        public uint stackMax = 5;

        public abstract uint itemID { get; }

        public abstract string nameItem { get; }

        public abstract string descript { get; }

        public abstract string iconPath { get; }

        public abstract ItemInventoryBase Copy();
    }
}
