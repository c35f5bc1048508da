// Stand-in for Battlehub's menu entries (Battlehub.UIControls.MenuControl): an entry's path, the
// event run when it is clicked (given the path) and the event asked whether it is valid.
using UnityEngine.Events;

namespace Battlehub.UIControls.MenuControl
{
    public class MenuItemInfo
    {
        public string Path;
        public MenuItemEvent Action;
        public MenuItemValidationEvent Validate;
    }

    public class MenuItemEvent : UnityEvent<string>
    {
    }

    public class MenuItemValidationArgs
    {
        public bool IsValid { get; set; } = true;
    }

    public class MenuItemValidationEvent : UnityEvent<MenuItemValidationArgs>
    {
    }
}
