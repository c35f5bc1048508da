namespace DORLAVEL.Inventory
{
    /// <summary>
    /// The shop; its name names the bag's save file.
    /// </summary>
    public class ShopVH
    {
    }
}
