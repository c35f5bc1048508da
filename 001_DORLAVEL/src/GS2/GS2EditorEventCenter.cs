using System;

namespace GS2
{
    /// <summary>
    /// Tells the rest of the editor which config was picked in the list.
    /// </summary>
    public static class GS2EditorEventCenter
    {
        public static Action<BaseConfigData> GameCDSelectCD;
    }
}
