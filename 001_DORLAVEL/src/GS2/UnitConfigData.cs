namespace GS2
{
    /// <summary>
    /// The configuration of one unit type, the thing CreateUnit spawns from.
    /// </summary>
    public class UnitConfigData : BaseConfigData
    {
        public string uName = "NewUnit";
    }
}
