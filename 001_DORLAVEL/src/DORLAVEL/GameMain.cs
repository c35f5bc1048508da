using System.Collections.Generic;
using DORLAVEL.Inventory;
using GS2;
using UnityEngine;

namespace DORLAVEL
{
    /// <summary>
    /// The game's start, held by the scene's game object: creates the game systems in the order
    /// their constructors need, starts them, and destroys them when the scene ends.
    /// </summary>
    public class GameMain : MonoBehaviour
    {
        private readonly List<ISystem> systems = new List<ISystem>();

        private void Awake()
        {
            systems.Add(new ItemVHSys());
            systems.Add(new ShopVHInventory());
            systems.Add(new BagInventory());
            systems.Add(new ToolsInventory());
            systems.Add(new MergeItemSys());
            systems.Add(new GS2System());

            foreach (var system in systems)
            {
                system.Start();
            }
        }

        private void OnDestroy()
        {
            foreach (var system in systems)
            {
                system.Destroy();
            }

            systems.Clear();
        }
    }
}
