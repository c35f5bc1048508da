/*
 * Holds configs in the singleton's dictionary under fresh 32-hex-digit GUID keys, and adds a blank
 * config of a given type, adds a JSON-made copy of one, or removes one by reference.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

/// <summary>
/// The store of the loaded configs by id, on the one SingleBase&lt;ConfigDataManager&gt;.Instance.
/// </summary>
public class ConfigDataManager
{
    public Dictionary<string, BaseConfigData> cds = new Dictionary<string, BaseConfigData>();

    static Dictionary<string, BaseConfigData> Cds => QFramework.SingleBase<ConfigDataManager>.Instance.cds;

    public static void CreateUnitConfigData(Type type)
    {
        Cds.Add(Guid.NewGuid().ToString("N"), (BaseConfigData)Activator.CreateInstance(type));
    }

    public static void DuplicateUnitConfigData(BaseConfigData cd)
    {
        // Round-tripping through JSON as cd's runtime type keeps the subclass's fields in the
        // copy.
        Cds.Add(Guid.NewGuid().ToString("N"), (BaseConfigData)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(cd), cd.GetType()));
    }

    public static void DeleteUnitConfigData(BaseConfigData cd)
    {
        foreach (var pair in Cds)
        {
            if (pair.Value == cd)
            {
                // Return at once: moving the enumerator on after Remove would throw.
                Cds.Remove(pair.Key);
                return;
            }
        }
    }
}
