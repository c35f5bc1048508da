/*
 * Turns the lines of a CSV table into TData rows, kept both in file order and by the uint in their
 * first column. The private Load is reached by reflection from CsvConfigDataManager and then makes
 * this table the static instance, so the last table of a type to load is the one instance points
 * at. GetShopDataList hands out the live row list itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// One loaded CSV table. The first row names the columns after the row class's fields; the first
/// column is the key that GetItem looks rows up by.
/// </summary>
public abstract class CoreConfigDataAbs<TSelf, TData> : IEnumerable<TData>
    where TSelf : CoreConfigDataAbs<TSelf, TData>
    where TData : BaseConfigData, new()
{
    public static TSelf instance;

    private readonly List<TData> rows = new List<TData>();
    private readonly Dictionary<uint, TData> rowsByKey = new Dictionary<uint, TData>();

    private void Load(string[] lines)
    {
        string[] columns = lines[0].Trim().Split(',');
        for (int i = 1; i < lines.Length; i++)
        {
            if (lines[i].Trim().Length == 0)
            {
                continue;
            }

            string[] values = lines[i].Trim().Split(',');
            var row = new TData();
            // Values meet header columns by position; a column with no public field of that name
            // is skipped. Example: header itemID,itemName and row 3,Sword set itemID to 3 and
            // itemName to Sword.
            for (int c = 0; c < columns.Length && c < values.Length; c++)
            {
                FieldInfo field = typeof(TData).GetField(columns[c]);
                if (field != null)
                {
                    field.SetValue(row, Convert.ChangeType(values[c], field.FieldType));
                }
            }

            rows.Add(row);
            // A first value that is not a uint throws FormatException; a repeated key points at
            // the later row, though both rows stay in the list.
            rowsByKey[uint.Parse(values[0])] = row;
        }

        instance = (TSelf)this;
    }

    public TData GetItem(uint id)
    {
        rowsByKey.TryGetValue(id, out var row);
        return row;
    }

    public List<TData> GetShopDataList()
    {
        return rows;
    }

    public IEnumerator<TData> GetEnumerator()
    {
        return rows.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
