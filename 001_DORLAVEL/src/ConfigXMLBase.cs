/*
 * Keeps string values in an XML file laid out as a config root holding item elements with a key
 * attribute, at the path a subclass returns. ReadXML loads the file for Read, and Read gives null
 * until then or for a missing key. Write loads or starts the document itself if needed, updates or
 * adds the item, and saves the whole file each time.
 */
using System.IO;
using System.Xml.Linq;

/// <summary>
/// A key/value XML file at GetXMLPath(); every Write saves the file.
/// </summary>
public abstract class ConfigXMLBase
{
    protected const string TYPE = ".xml";

    private XDocument doc;

    public abstract string GetXMLPath();

    public bool Exsit()
    {
        return File.Exists(GetXMLPath());
    }

    public void ReadXML()
    {
        doc = XDocument.Load(GetXMLPath());
    }

    public void Read(string key, out string value)
    {
        value = Find(key)?.Value;
    }

    public void Write(string key, string value)
    {
        if (doc == null)
        {
            // Loading first keeps the entries already on disk when Write comes before ReadXML.
            doc = Exsit() ? XDocument.Load(GetXMLPath()) : new XDocument(new XElement("config"));
        }

        XElement entry = Find(key);
        if (entry == null)
        {
            entry = new XElement("item", new XAttribute("key", key));
            doc.Root.Add(entry);
        }

        entry.Value = value;
        Directory.CreateDirectory(Path.GetDirectoryName(GetXMLPath()));
        doc.Save(GetXMLPath());
    }

    private XElement Find(string key)
    {
        if (doc == null)
        {
            return null;
        }

        foreach (var entry in doc.Root.Elements("item"))
        {
            if ((string)entry.Attribute("key") == key)
            {
                return entry;
            }
        }

        return null;
    }
}
