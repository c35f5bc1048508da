// Stand-in for Battlehub's editor context menu (Battlehub.RTEditor.IContextMenu) and a plain menu
// implementing it: it holds the entries it was opened with, asks each entry's Validate whether it
// is valid, and runs the Action of the entry the host clicks, if valid.
using System;
using Battlehub.UIControls.MenuControl;

namespace Battlehub.RTEditor
{
    public interface IContextMenu
    {
        void Open(MenuItemInfo[] items);
    }

    public class PlainContextMenu : IContextMenu
    {
        /// <summary>The open menu's entries; null when closed.</summary>
        public MenuItemInfo[] Items { get; private set; }

        public void Open(MenuItemInfo[] items)
        {
            Items = items;
        }

        public static bool IsValid(MenuItemInfo item)
        {
            var args = new MenuItemValidationArgs();
            item.Validate?.Invoke(args);
            return args.IsValid;
        }

        /// <summary>Runs the open entry with that path and closes the menu; false if there is no such valid entry.</summary>
        public bool Click(string path)
        {
            var item = Items == null ? null : Array.Find(Items, i => i.Path == path);
            if (item == null || !IsValid(item))
            {
                return false;
            }

            Items = null;
            item.Action?.Invoke(path);
            return true;
        }
    }
}
