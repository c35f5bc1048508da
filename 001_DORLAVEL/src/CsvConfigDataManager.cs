/*
 * Reads StreamingAssets/<fileName>.csv and passes its lines to the private Load on type's direct
 * base class, so type must derive directly from a CoreConfigDataAbs form and have a parameterless
 * constructor.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Loads the local CSV tables (StreamingAssets/&lt;name&gt;.csv) into their table classes.
/// </summary>
public class CsvConfigDataManager
{
    public static CsvConfigDataManager Instance { get; } = new CsvConfigDataManager();

    public void loadLocalCsvFile(string fileName, Type type)
    {
        string[] lines = File.ReadAllLines(Path.Combine(Application.streamingAssetsPath, fileName + ".csv"));
        object table = Activator.CreateInstance(type);
        type.BaseType.GetMethod("Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table, new object[] { lines });
    }
}
