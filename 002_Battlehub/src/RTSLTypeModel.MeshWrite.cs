/*
 * Serializes a PersistentMesh into a protobuf stream through ProtoWriter, one member at a time in
 * ascending field-number order. Scalar members are written as varints only when they are nonzero.
 * Each array is written as a repeated field: every element gets its own header and a
 * length-delimited sub-message, produced by the matching Write overload. Null arrays and null
 * entries inside arrays produce no output. Each StartSubItem is closed by EndSubItem with its
 * token before the next header is written, which the nesting of sub-messages depends on.
 */
using System;
using UnityEngine;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSL;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Precondition: obj is not null, because GetType is called on it before anything else. The
    /// method only writes to dest and does not assign to any member of obj.
    /// </summary>
    private static void Write(PersistentMesh obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        // Only the exact PersistentMesh type is accepted. A derived instance makes TypeModel throw
        // instead of being written as its base type.
        if (type != typeof(PersistentMesh))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentMesh), obj.GetType());
        Vector3[] vertices = obj.vertices;
        // Field 1 is repeated once per vertex. For example, three vertices produce three headers
        // with tag 1, each followed by its own sub-message. An empty array writes nothing.
        if (vertices != null)
        {
            int num = 0;
            while (num < vertices.Length)
            {
                // Vector3 is a struct, so this loop has no null check, and every index is written.
                Vector3 vertex = vertices[num];
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // The token returned here must be passed to EndSubItem after Write(vertex), so
                // that the vertex bytes are enclosed in this field's length prefix.
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                Write(vertex, dest);
                ProtoWriter.EndSubItem(token, dest);
                num++;
            }
        }
        int num2 = obj.subMeshCount;
        // Zero is omitted. For example, a subMeshCount of 2 writes a varint header for field 2
        // followed by the value 2.
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        IntArray[] tris = obj.m_tris;
        // Triangle lists go to field 3, one IntArray sub-message per entry. A null entry is
        // skipped, so the stream can hold fewer entries than tris.Length. For example, {a, null,
        // b} writes two.
        if (tris != null)
        {
            int num3 = 0;
            while (num3 < tris.Length)
            {
                IntArray intArray = tris[num3];
                if (intArray != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    // Write(intArray) runs between StartSubItem and EndSubItem, so its bytes land
                    // inside this field's length prefix.
                    SubItemToken token2 = ProtoWriter.StartSubItem(intArray, dest);
                    Write(intArray, dest);
                    ProtoWriter.EndSubItem(token2, dest);
                }
                num3++;
            }
        }
        UnityEngine.Rendering.IndexFormat indexFormat = obj.indexFormat;
        // The enum is written as its underlying integer and skipped when that integer is 0, the
        // same default rule used for subMeshCount.
        if ((int)indexFormat != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)indexFormat, dest);
        }
        PersistentBoneWeight[] boneWeights = obj.boneWeights;
        // From here the field numbers jump to 257 and rise by one per member, up to 270 for
        // colors, which keeps the tags in ascending order.
        if (boneWeights != null)
        {
            int num4 = 0;
            while (num4 < boneWeights.Length)
            {
                PersistentBoneWeight persistentBoneWeight = boneWeights[num4];
                // Null bone weights are skipped in the same way as null triangle lists.
                if (persistentBoneWeight != null)
                {
                    ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
                    SubItemToken token3 = ProtoWriter.StartSubItem(persistentBoneWeight, dest);
                    Write(persistentBoneWeight, dest);
                    ProtoWriter.EndSubItem(token3, dest);
                }
                num4++;
            }
        }
        PersistentMatrix4x4[] bindposes = obj.bindposes;
        if (bindposes != null)
        {
            int num5 = 0;
            while (num5 < bindposes.Length)
            {
                PersistentMatrix4x4 persistentMatrix4x = bindposes[num5];
                if (persistentMatrix4x != null)
                {
                    ProtoWriter.WriteFieldHeader(258, WireType.String, dest);
                    SubItemToken token4 = ProtoWriter.StartSubItem(persistentMatrix4x, dest);
                    Write(persistentMatrix4x, dest);
                    ProtoWriter.EndSubItem(token4, dest);
                }
                num5++;
            }
        }
        PersistentBounds bounds = obj.bounds;
        // Bounds is a single object, not an array, so field 259 appears at most once.
        if (bounds != null)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
            SubItemToken token5 = ProtoWriter.StartSubItem(bounds, dest);
            Write(bounds, dest);
            ProtoWriter.EndSubItem(token5, dest);
        }
        Battlehub.RTSL.PersistentVector3[] normals = obj.normals;
        // Normals, tangents, uv through uv8, and colors all follow the same pattern. A null array
        // is skipped, null entries are skipped, and each remaining entry is written as its own
        // length-delimited field under the member's tag.
        if (normals != null)
        {
            int num6 = 0;
            while (num6 < normals.Length)
            {
                Battlehub.RTSL.PersistentVector3 normal = normals[num6];
                if (normal != null)
                {
                    ProtoWriter.WriteFieldHeader(260, WireType.String, dest);
                    SubItemToken token6 = ProtoWriter.StartSubItem(normal, dest);
                    Write(normal, dest);
                    ProtoWriter.EndSubItem(token6, dest);
                }
                num6++;
            }
        }
        Battlehub.RTSL.PersistentVector4[] tangents = obj.tangents;
        // Tangents are written at field 261 and are the only member here of type
        // PersistentVector4.
        if (tangents != null)
        {
            int num7 = 0;
            while (num7 < tangents.Length)
            {
                Battlehub.RTSL.PersistentVector4 tangent = tangents[num7];
                if (tangent != null)
                {
                    ProtoWriter.WriteFieldHeader(261, WireType.String, dest);
                    SubItemToken token7 = ProtoWriter.StartSubItem(tangent, dest);
                    Write(tangent, dest);
                    ProtoWriter.EndSubItem(token7, dest);
                }
                num7++;
            }
        }
        UnityEngine.Battlehub.SL2.PersistentVector2[] uv = obj.uv;
        // The eight UV channels use consecutive tags 262 to 269; for example, uv3 is field 264.
        // Changing these numbers would move data between channels in the stream.
        if (uv != null)
        {
            int num8 = 0;
            while (num8 < uv.Length)
            {
                UnityEngine.Battlehub.SL2.PersistentVector2 uvCoord = uv[num8];
                if (uvCoord != null)
                {
                    ProtoWriter.WriteFieldHeader(262, WireType.String, dest);
                    SubItemToken token8 = ProtoWriter.StartSubItem(uvCoord, dest);
                    Write(uvCoord, dest);
                    ProtoWriter.EndSubItem(token8, dest);
                }
                num8++;
            }
        }
        UnityEngine.Battlehub.SL2.PersistentVector2[] uv2 = obj.uv2;
        if (uv2 != null)
        {
            int num9 = 0;
            while (num9 < uv2.Length)
            {
                UnityEngine.Battlehub.SL2.PersistentVector2 uv2Coord = uv2[num9];
                if (uv2Coord != null)
                {
                    ProtoWriter.WriteFieldHeader(263, WireType.String, dest);
                    SubItemToken token9 = ProtoWriter.StartSubItem(uv2Coord, dest);
                    Write(uv2Coord, dest);
                    ProtoWriter.EndSubItem(token9, dest);
                }
                num9++;
            }
        }
        UnityEngine.Battlehub.SL2.PersistentVector2[] uv3 = obj.uv3;
        if (uv3 != null)
        {
            int num10 = 0;
            while (num10 < uv3.Length)
            {
                UnityEngine.Battlehub.SL2.PersistentVector2 uv3Coord = uv3[num10];
                if (uv3Coord != null)
                {
                    ProtoWriter.WriteFieldHeader(264, WireType.String, dest);
                    SubItemToken token10 = ProtoWriter.StartSubItem(uv3Coord, dest);
                    Write(uv3Coord, dest);
                    ProtoWriter.EndSubItem(token10, dest);
                }
                num10++;
            }
        }
        UnityEngine.Battlehub.SL2.PersistentVector2[] uv4 = obj.uv4;
        if (uv4 != null)
        {
            int num11 = 0;
            while (num11 < uv4.Length)
            {
                UnityEngine.Battlehub.SL2.PersistentVector2 uv4Coord = uv4[num11];
                if (uv4Coord != null)
                {
                    ProtoWriter.WriteFieldHeader(265, WireType.String, dest);
                    SubItemToken token11 = ProtoWriter.StartSubItem(uv4Coord, dest);
                    Write(uv4Coord, dest);
                    ProtoWriter.EndSubItem(token11, dest);
                }
                num11++;
            }
        }
        UnityEngine.Battlehub.SL2.PersistentVector2[] uv5 = obj.uv5;
        if (uv5 != null)
        {
            int num12 = 0;
            while (num12 < uv5.Length)
            {
                UnityEngine.Battlehub.SL2.PersistentVector2 uv5Coord = uv5[num12];
                if (uv5Coord != null)
                {
                    ProtoWriter.WriteFieldHeader(266, WireType.String, dest);
                    SubItemToken token12 = ProtoWriter.StartSubItem(uv5Coord, dest);
                    Write(uv5Coord, dest);
                    ProtoWriter.EndSubItem(token12, dest);
                }
                num12++;
            }
        }
        UnityEngine.Battlehub.SL2.PersistentVector2[] uv6 = obj.uv6;
        if (uv6 != null)
        {
            int num13 = 0;
            while (num13 < uv6.Length)
            {
                UnityEngine.Battlehub.SL2.PersistentVector2 uv6Coord = uv6[num13];
                if (uv6Coord != null)
                {
                    ProtoWriter.WriteFieldHeader(267, WireType.String, dest);
                    SubItemToken token13 = ProtoWriter.StartSubItem(uv6Coord, dest);
                    Write(uv6Coord, dest);
                    ProtoWriter.EndSubItem(token13, dest);
                }
                num13++;
            }
        }
        UnityEngine.Battlehub.SL2.PersistentVector2[] uv7 = obj.uv7;
        if (uv7 != null)
        {
            int num14 = 0;
            while (num14 < uv7.Length)
            {
                UnityEngine.Battlehub.SL2.PersistentVector2 uv7Coord = uv7[num14];
                if (uv7Coord != null)
                {
                    ProtoWriter.WriteFieldHeader(268, WireType.String, dest);
                    SubItemToken token14 = ProtoWriter.StartSubItem(uv7Coord, dest);
                    Write(uv7Coord, dest);
                    ProtoWriter.EndSubItem(token14, dest);
                }
                num14++;
            }
        }
        UnityEngine.Battlehub.SL2.PersistentVector2[] uv8 = obj.uv8;
        if (uv8 != null)
        {
            int num15 = 0;
            while (num15 < uv8.Length)
            {
                UnityEngine.Battlehub.SL2.PersistentVector2 uv8Coord = uv8[num15];
                if (uv8Coord != null)
                {
                    ProtoWriter.WriteFieldHeader(269, WireType.String, dest);
                    SubItemToken token15 = ProtoWriter.StartSubItem(uv8Coord, dest);
                    Write(uv8Coord, dest);
                    ProtoWriter.EndSubItem(token15, dest);
                }
                num15++;
            }
        }
        Battlehub.RTSL.PersistentColor[] colors = obj.colors;
        // Colors are the last field, 270. Once this loop ends, nothing more is written to dest for
        // this mesh.
        if (colors != null)
        {
            int num16 = 0;
            while (num16 < colors.Length)
            {
                Battlehub.RTSL.PersistentColor color = colors[num16];
                if (color != null)
                {
                    ProtoWriter.WriteFieldHeader(270, WireType.String, dest);
                    SubItemToken token16 = ProtoWriter.StartSubItem(color, dest);
                    Write(color, dest);
                    ProtoWriter.EndSubItem(token16, dest);
                }
                num16++;
            }
        }
    }
}
