/// <summary>
/// The common base of every piece of configuration: CSV rows, talent nodes, unit configs.
/// </summary>
public class BaseConfigData
{
    public string pName;
}
