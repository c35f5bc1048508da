/*
 * Parses six arguments into a name, a position and a number, then builds one scene surrogate and
 * two primitive wrappers. It writes the three to one file as length-prefixed messages with field
 * number 1. The same RTSLTypeModel then reads them back. Each read names its type, so the reads
 * must follow the write order.
 */
using System;
using System.Globalization;
using System.IO;
using Battlehub.RTSL;
using ProtoBuf;
using UnityEngine;
using UnityEngine.Battlehub.SL2;

// Saves a scene (a game object with its transform, and a mesh asset) and two primitive values
// through RTSLTypeModel to a file, loads them back and prints them.
static class Program
{
    static int Main(string[] args)
    {
        // Any other count, including none, prints the usage and exits with code 1.
        if (args.Length != 6)
        {
            Console.WriteLine("usage: SaveLoad <file> <name> <x> <y> <z> <number>");
            return 1;
        }
        string file = args[0], name = args[1];
        // With the invariant culture, "1.5" parses as 1.5 whatever the machine's locale, and a
        // malformed number throws.
        Func<string, float> f = s => float.Parse(s, CultureInfo.InvariantCulture);
        var position = new Vector3(f(args[2]), f(args[3]), f(args[4]));
        int number = int.Parse(args[5], CultureInfo.InvariantCulture);

        // The rotation sets only w, which gives the identity quaternion (0, 0, 0, 1). The mesh's
        // two vertices are the origin and the parsed position.
        var scene = new PersistentRuntimeScene
        {
            name = name,
            Descriptors = new[] { new PersistentDescriptor { Name = name, PersistentID = 1 } },
            Identifiers = new long[] { 1, 2 },
            Data = new PersistentObject[]
            {
                new PersistentGameObject { name = name },
                new PersistentTransform { name = name, position = position, rotation = new Quaternion { w = 1 }, localScale = Vector3.one },
            },
            AssetIdentifiers = new[] { 3 },
            Assets = new PersistentObject[] { new PersistentMesh { name = name + "Mesh", vertices = new[] { Vector3.zero, position } } },
        };
        object[] saved = { scene, new PrimitiveContract<string> { Value = name }, new PrimitiveContract<int> { Value = number } };

        var model = new RTSLTypeModel();
        using (var stream = File.Create(file))
        {
            // Each object is written under its runtime type, so the model must know all three
            // types. The Base128 prefix lets each read stop at its own message's end.
            foreach (object o in saved) model.SerializeWithLengthPrefix(stream, o, o.GetType(), PrefixStyle.Base128, 1);
        }
        // For example, a run with file out.bin prints "saved 3 objects to out.bin" followed by the
        // file's byte count.
        Console.WriteLine("saved " + saved.Length + " objects to " + file + " (" + new FileInfo(file).Length + " bytes)");

        using (var stream = File.OpenRead(file))
        {
            // Scene first, then the string, then the int: reading them in another order would
            // decode a message as the wrong type.
            var s = (PersistentRuntimeScene)model.DeserializeWithLengthPrefix(stream, null, typeof(PersistentRuntimeScene), PrefixStyle.Base128, 1);
            var text = (PrimitiveContract<string>)model.DeserializeWithLengthPrefix(stream, null, typeof(PrimitiveContract<string>), PrefixStyle.Base128, 1);
            var value = (PrimitiveContract<int>)model.DeserializeWithLengthPrefix(stream, null, typeof(PrimitiveContract<int>), PrefixStyle.Base128, 1);

            Console.WriteLine("scene " + s.name + ": descriptor " + s.Descriptors[0].Name + ", identifiers " + string.Join(",", s.Identifiers));
            foreach (PersistentObject o in s.Data)
            {
                var t = o as PersistentTransform;
                Console.WriteLine("  " + o.GetType().Name + " " + o.name + (t == null ? "" : " position " + t.position + " scale " + t.localScale));
            }
            // The cast relies on the single asset being the mesh written above.
            var mesh = (PersistentMesh)s.Assets[0];
            Console.WriteLine("  asset " + s.AssetIdentifiers[0] + ": " + mesh.GetType().Name + " " + mesh.name + " vertices " + string.Join(" ", mesh.vertices));
            Console.WriteLine("PrimitiveContract<string> " + text.Value);
            Console.WriteLine("PrimitiveContract<int> " + value.Value);
        }
        return 0;
    }
}
