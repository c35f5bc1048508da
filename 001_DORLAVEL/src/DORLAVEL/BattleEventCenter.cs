using System;

namespace DORLAVEL
{
    /// <summary>
    /// Raised when a unit enters the field and after a unit has left it.
    /// </summary>
    public static class BattleEventCenter
    {
        public static Action<Unit> OnUnitEnter;
        public static Action<Unit> AfterUnitExit;
    }
}
