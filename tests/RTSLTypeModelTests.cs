/*
 * Round-trips objects through RTSLTypeModel into byte arrays and back. The tests cover scene files
 * with nested descriptors and mixed asset arrays, subclasses loaded through a base type, Unity
 * value types, primitive wrappers, lists and project items. They also show that reading into an
 * existing object appends to its arrays, and that unknown fields in the protocol buffer wire
 * format are skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using Xunit;

// Objects saved and loaded through new RTSLTypeModel().
public class RTSLTypeModelTests
{
    /// <summary>
    /// One model is shared by every test in the class.
    /// </summary>
    static readonly RTSLTypeModel Model = new RTSLTypeModel();

    static byte[] Save(object value)
    {
        var ms = new MemoryStream();
        Model.Serialize(ms, value);
        // ToArray returns every byte written, wherever the stream's position is.
        return ms.ToArray();
    }

    static T Load<T>(byte[] data, T into = default(T))
    {
        // When into is null the model builds the object itself, and when it is given, the data is
        // read into that object.
        return (T)Model.Deserialize(new MemoryStream(data), into, typeof(T));
    }

    [Fact]
    public void SceneWithAssetsAndDescriptorsRoundTrips()
    {
        var scene = new PersistentRuntimeScene
        {
            name = "Level1",
            Descriptors = new[] { new PersistentDescriptor { Name = "Cube", PersistentID = 5,
                Components = new[] { new PersistentDescriptor { Name = "Transform", PersistentID = 6 } } } },
            Data = new PersistentObject[] { new PersistentGameObject { name = "Cube" },
                new PersistentTransform { name = "T", position = new Vector3(1, 2, 3) } },
            Identifiers = new long[] { 5, 6 },
            Dependencies = new long[] { 7 },
            Assets = new PersistentObject[] { new PersistentMesh { name = "mesh", vertices = new[] { new Vector3(0, 1, 0) } },
                new PersistentMaterial { name = "mat" } },
            AssetIdentifiers = new[] { 10, 11 },
        };

        var back = Load<PersistentRuntimeScene>(Save(scene));

        Assert.Equal("Level1", back.name);
        Assert.Equal("Cube", back.Descriptors[0].Name);
        Assert.Equal(6, back.Descriptors[0].Components[0].PersistentID);
        // Elements of the PersistentObject arrays come back as their own subtypes.
        Assert.IsType<PersistentGameObject>(back.Data[0]);
        Assert.Equal("Cube", back.Data[0].name);
        Assert.Equal(2f, Assert.IsType<PersistentTransform>(back.Data[1]).position.y);
        Assert.Equal(new long[] { 5, 6 }, back.Identifiers);
        Assert.Equal(new long[] { 7 }, back.Dependencies);
        Assert.Equal(1f, Assert.IsType<PersistentMesh>(back.Assets[0]).vertices[0].y);
        Assert.Equal("mat", Assert.IsType<PersistentMaterial>(back.Assets[1]).name);
        Assert.Equal(new[] { 10, 11 }, back.AssetIdentifiers);
    }

    [Fact]
    public void ComponentSubclassLoadsThroughItsBaseAsItself()
    {
        var box = new PersistentBoxCollider { name = "box", hideFlags = 3, isTrigger = true,
            size = new PersistentVector3 { x = 4, y = 5, z = 6 } };

        // The box was saved as itself and read as PersistentObject, so the subtype is recorded in
        // the data.
        var back = Assert.IsType<PersistentBoxCollider>(Load<PersistentObject>(Save(box)));

        Assert.Equal("box", back.name);
        Assert.Equal(3, back.hideFlags);
        Assert.True(back.isTrigger);
        Assert.Equal(5f, back.size.y);
    }

    [Fact]
    public void UnityValuesRoundTripThroughSurrogates()
    {
        Assert.Equal(new Vector3(1.5f, -2, 3), Load<Vector3>(Save(new Vector3(1.5f, -2, 3))));
        var q = Load<Quaternion>(Save(new Quaternion { x = 0.1f, y = 0.2f, z = 0.3f, w = 0.9f }));
        Assert.Equal(new[] { 0.1f, 0.2f, 0.3f, 0.9f }, new[] { q.x, q.y, q.z, q.w });

        var emission = new ParticleSystem.EmissionModule { enabled = true, rateOverTimeMultiplier = 7,
            rateOverTime = new ParticleSystem.MinMaxCurve { constant = 12 } };
        var e = Load<ParticleSystem.EmissionModule>(Save(emission));
        Assert.True(e.enabled);
        Assert.Equal(7f, e.rateOverTimeMultiplier);
        Assert.Equal(12f, e.rateOverTime.constant);
    }

    [Fact]
    public void PrimitiveContractRoundTrips()
    {
        Assert.Equal(-42, Load<PrimitiveContract<int>>(Save(new PrimitiveContract<int> { Value = -42 })).Value);
        Assert.Equal(new short[] { 1, -2 }, Load<PrimitiveContract<short[]>>(Save(new PrimitiveContract<short[]> { Value = new short[] { 1, -2 } })).Value);
    }

    [Fact]
    public void ListRoundTrips()
    {
        Assert.Equal(new List<char> { 'a', 'Z' }, Load<List<char>>(Save(new List<char> { 'a', 'Z' })));
    }

    [Fact]
    public void ProjectItemAndAssetItemRoundTrip()
    {
        Assert.Equal(9, Load<ProjectItem>(Save(new ProjectItem { ItemID = 9 })).ItemID);

        var guid = Guid.NewGuid();
        var asset = new AssetItem { ItemID = 4, TypeGuid = guid, Dependencies = new long[] { 8 },
            Parts = new[] { new PrefabPart { Name = "part", PartID = 2 } } };
        // An AssetItem read as ProjectItem comes back as AssetItem, with its Parts array intact.
        var back = Assert.IsType<AssetItem>(Load<ProjectItem>(Save(asset)));
        Assert.Equal(4, back.ItemID);
        Assert.Equal(guid, back.TypeGuid);
        Assert.Equal(new long[] { 8 }, back.Dependencies);
        Assert.Equal("part", back.Parts[0].Name);
    }

    [Fact]
    public void RepeatedArrayFieldsAreAppendedOnRead()
    {
        var existing = new PersistentRuntimeScene { Identifiers = new long[] { 1, 2 } };

        // Reading into existing appends the saved array to the one it already holds, so 1, 2 plus
        // 3 gives 1, 2, 3, and the same object is returned.
        var back = Load<PersistentObject>(Save(new PersistentRuntimeScene { Identifiers = new long[] { 3 } }), existing);

        Assert.Same(existing, back);
        Assert.Equal(new long[] { 1, 2, 3 }, existing.Identifiers);
    }

    [Fact]
    public void UnknownFieldIsSkipped()
    {
        byte[] saved = Save(new PersistentTransform { name = "t", position = new Vector3(0, 0, 9) });
        // field 99 varint 7 before the object, field 100 "abc" after it
        var data = new List<byte> { 0x98, 0x06, 0x07 };
        data.AddRange(saved);
        // 100 * 8 + 2 = 802 gives key bytes 0xA2 0x06, followed by the length 3 and the three
        // characters.
        data.AddRange(new byte[] { 0xA2, 0x06, 0x03, (byte)'a', (byte)'b', (byte)'c' });

        // Both unknown fields are skipped, and the known fields between them still load.
        var back = Assert.IsType<PersistentTransform>(Load<PersistentObject>(data.ToArray()));

        Assert.Equal("t", back.name);
        Assert.Equal(9f, back.position.z);
    }
}
