/*
 * Serializes and deserializes seven project and asset record types to and from the protocol buffer
 * wire format, as static Write and Read overload pairs on a protobuf-net TypeModel. Each Write
 * emits a field header and value only for members that are not zero, Guid.Empty or null, and nests
 * child objects by wrapping a recursive Write between StartSubItem and EndSubItem. Each Read loops
 * over field headers until the current message or sub-item ends, creates the target on the first
 * field if none was passed in, and skips field numbers it does not know. Repeated fields are
 * appended to any array already on the target instead of replacing it. The field numbers in each
 * Write must match the cases in the matching Read, or data will not round-trip.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSL.Interface;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes an AssetItem: its type Guid as field 1, each non-null PrefabPart as its own
    /// length-delimited field 2, and each dependency as its own varint field 3. Only the exact
    /// AssetItem type is accepted, because members added by a subclass would not be written here.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.AssetItem value, ProtoBuf.ProtoWriter writer)
    {
        // Compares the runtime type, not the static one, so a derived instance passed through this
        // overload is rejected before anything is written.
        if ((((object)value).GetType() != typeof(Battlehub.RTSL.Interface.AssetItem)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.AssetItem), ((object)value).GetType());
        }
        {
            // Guid.Empty counts as the default and is left out, so reading a message without field
            // 1 leaves TypeGuid at whatever the new instance holds.
            global::System.Guid typeGuid = value.TypeGuid;
            if ((typeGuid != global::System.Guid.Empty))
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // BclHelpers writes the Guid as a nested message, which is why the header uses the
                // length-delimited String wire type rather than a fixed width.
                ProtoBuf.BclHelpers.WriteGuid(typeGuid, writer);
            }
        }
        // A null array writes nothing, and the reader cannot tell that apart from an empty array.
        if (((object)value.Parts != null))
        {
            global::Battlehub.RTSL.Interface.PrefabPart[] parts = value.Parts;
            for (int i = 0; (i < parts.Length); i++)
            {
                Battlehub.RTSL.Interface.PrefabPart part = parts[i];
                // Null entries are dropped. Parts of [a, null, b] is written as two field-2
                // entries and reads back as a two-element array, so the indexes after a null shift
                // down by one.
                if ((part == null))
                {
                    continue;
                }
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // StartSubItem reserves a length prefix and EndSubItem fills it in after the
                // nested Write finishes. These three calls must stay in this order and always come
                // in pairs.
                SubItemToken token = ProtoWriter.StartSubItem(part, writer);
                Write(part, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (((object)value.Dependencies != null))
        {
            long[] dependencies = value.Dependencies;
            // Each value gets its own header, which is the unpacked form. Read also accepts the
            // packed form.
            for (int i = 0; (i < dependencies.Length); i++)
            {
                long dependency = dependencies[i];
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt64(dependency, writer);
            }
        }
    }
    /// <summary>
    /// Reads fields into value, or into a new AssetItem created on the first field when value is
    /// null, until ReadFieldHeader returns zero at the end of the message or enclosing sub-item. It
    /// returns a non-null instance even when the input holds no fields.
    /// </summary>
    private static Battlehub.RTSL.Interface.AssetItem Read(Battlehub.RTSL.Interface.AssetItem value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // A header of zero means there are no more fields at this nesting level. Field order in
        // the input does not matter, because each header is dispatched by its number.
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                // Creating the instance lazily inside each case keeps a passed-in instance for
                // merge reads. NoteObject registers the new object with the reader right after
                // construction, before any of its fields are read.
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetItem();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                global::System.Guid typeGuid = ProtoBuf.BclHelpers.ReadGuid(reader);
                value.TypeGuid = typeGuid;
                break;
                case 2:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetItem();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                // Existing parts are kept and the new ones are added after them, so reading into
                // an AssetItem that already holds parts merges rather than replaces.
                Battlehub.RTSL.Interface.PrefabPart[] existingParts = value.Parts;
                List<Battlehub.RTSL.Interface.PrefabPart> partList = new List<Battlehub.RTSL.Interface.PrefabPart>();
                // Each element arrives under its own header. The loop keeps reading sub-items
                // while the next header carries the same field number, and TryReadFieldHeader
                // leaves any other header for the outer loop to dispatch.
                int partField = reader.FieldNumber;
                do
                {
                    SubItemToken partToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing default makes the nested Read create a fresh PrefabPart, which it
                    // returns even when the sub-item is empty.
                    Battlehub.RTSL.Interface.PrefabPart part = Read(default(Battlehub.RTSL.Interface.PrefabPart), reader);
                    ProtoBuf.ProtoReader.EndSubItem(partToken, reader);
                    partList.Add(part);
                }
                while (reader.TryReadFieldHeader(partField));
                int existingPartCount;
                if ((existingParts == null))
                {
                    existingPartCount = 0;
                }
                else
                {
                    existingPartCount = existingParts.Length;
                }
                // Example: one existing part and three parts just read give an array of length
                // four, with the existing part at index 0 and the new ones at 1 to 3.
                Battlehub.RTSL.Interface.PrefabPart[] parts = new Battlehub.RTSL.Interface.PrefabPart[(existingPartCount + partList.Count)];
                if ((existingPartCount != 0))
                {
                    existingParts.CopyTo(parts, 0);
                }
                partList.CopyTo(parts, existingPartCount);
                if ((parts != null))
                {
                    value.Parts = parts;
                }
                break;
                case 3:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetItem();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                long[] existingDependencies = value.Dependencies;
                long[] dependencies;
                List<long> dependencyList = new List<long>();
                // Dependencies arrive either unpacked, one varint per header as Write produces, or
                // packed, as a single length-delimited block of varints. The wire type of the
                // current header decides which.
                if ((reader.WireType != ProtoBuf.WireType.String))
                {
                    int dependencyField = reader.FieldNumber;
                    do
                    {
                        // Each varint is read as a signed int64, matching WriteInt64, so a
                        // negative dependency takes ten bytes on the wire.
                        dependencyList.Add(reader.ReadInt64());
                    }
                    while (reader.TryReadFieldHeader(dependencyField));
                }
                else
                {
                    // In the packed form the block is read as a sub-item, and HasSubValue keeps
                    // returning true until its bytes are used up.
                    SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while ((ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader) != false))
                    {
                        dependencyList.Add(reader.ReadInt64());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
                }
                int existingDependencyCount;
                if ((existingDependencies == null))
                {
                    existingDependencyCount = 0;
                }
                else
                {
                    existingDependencyCount = existingDependencies.Length;
                }
                // Same append rule as the parts: existing dependencies [5] plus read values [7, 9]
                // give [5, 7, 9].
                dependencies = new long[(existingDependencyCount + dependencyList.Count)];
                if ((existingDependencyCount != 0))
                {
                    existingDependencies.CopyTo(dependencies, 0);
                }
                dependencyList.CopyTo(dependencies, existingDependencyCount);
                if ((dependencies != null))
                {
                    value.Dependencies = dependencies;
                }
                break;
                // Unknown field numbers are skipped according to their wire type, so input with
                // extra fields still reads. The instance is still created here so the result stays
                // non-null.
                default:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetItem();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                reader.SkipField();
                break;
            }
        }
        // Reached when the input held no fields at all. Without it, an empty message would return
        // the caller's null.
        if ((value == null))
        {
            value = new Battlehub.RTSL.Interface.AssetItem();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes an AssetBundleItemInfo as Path (field 1, string), Id (field 2) and ParentId (field
    /// 3), each only when it is not null or zero.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.AssetBundleItemInfo value, ProtoBuf.ProtoWriter writer)
    {
        if ((((object)value).GetType() != typeof(Battlehub.RTSL.Interface.AssetBundleItemInfo)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.AssetBundleItemInfo), ((object)value).GetType());
        }
        if ((value.Path != null))
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(value.Path, writer);
        }
        int id = value.Id;
        // Zero is left out, but any other value is written, including a negative one, which takes
        // ten bytes as an int32 varint.
        if ((id != 0))
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int parentId = value.ParentId;
        if ((parentId != 0))
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(parentId, writer);
        }
    }
    /// <summary>
    /// Reads an AssetBundleItemInfo field by field and sets only the members whose field numbers
    /// appear. Absent fields keep the instance's current values.
    /// </summary>
    private static Battlehub.RTSL.Interface.AssetBundleItemInfo Read(Battlehub.RTSL.Interface.AssetBundleItemInfo value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetBundleItemInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                string path = reader.ReadString();
                // A null string from the reader leaves Path unchanged instead of clearing it.
                if ((path != null))
                {
                    value.Path = path;
                }
                break;
                case 2:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetBundleItemInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                int id = reader.ReadInt32();
                value.Id = id;
                break;
                case 3:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetBundleItemInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                int parentId = reader.ReadInt32();
                value.ParentId = parentId;
                break;
                default:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetBundleItemInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                reader.SkipField();
                break;
            }
        }
        if ((value == null))
        {
            value = new Battlehub.RTSL.Interface.AssetBundleItemInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes an AssetBundleInfo: UniqueName as field 1, Ordinal as field 2, each non-null item as
    /// a nested AssetBundleItemInfo in field 3, and Identifier as field 4. Field 4 follows the
    /// items on the wire, but the reader does not depend on that order.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.AssetBundleInfo value, ProtoBuf.ProtoWriter writer)
    {
        if ((((object)value).GetType() != typeof(Battlehub.RTSL.Interface.AssetBundleInfo)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.AssetBundleInfo), ((object)value).GetType());
        }
        if ((value.UniqueName != null))
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(value.UniqueName, writer);
        }
        int ordinal = value.Ordinal;
        if ((ordinal != 0))
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(ordinal, writer);
        }
        if (((object)value.AssetBundleItems != null))
        {
            global::Battlehub.RTSL.Interface.AssetBundleItemInfo[] items = value.AssetBundleItems;
            for (int i = 0; (i < items.Length); i++)
            {
                Battlehub.RTSL.Interface.AssetBundleItemInfo item = items[i];
                // Null items are dropped, so the array read back can be shorter than the one
                // written.
                if ((item == null))
                {
                    continue;
                }
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                // Resolves to the AssetBundleItemInfo overload through the static type of item.
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        int identifier = value.Identifier;
        if ((identifier != 0))
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(identifier, writer);
        }
    }
    /// <summary>
    /// Reads an AssetBundleInfo. Items are appended to any existing AssetBundleItems array, and
    /// every other field overwrites its member.
    /// </summary>
    private static Battlehub.RTSL.Interface.AssetBundleInfo Read(Battlehub.RTSL.Interface.AssetBundleInfo value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetBundleInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                string uniqueName = reader.ReadString();
                if ((uniqueName != null))
                {
                    value.UniqueName = uniqueName;
                }
                break;
                case 2:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetBundleInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                int ordinal = reader.ReadInt32();
                value.Ordinal = ordinal;
                break;
                case 3:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetBundleInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                Battlehub.RTSL.Interface.AssetBundleItemInfo[] existingItems = value.AssetBundleItems;
                Battlehub.RTSL.Interface.AssetBundleItemInfo[] items;
                List<Battlehub.RTSL.Interface.AssetBundleItemInfo> itemList = new List<Battlehub.RTSL.Interface.AssetBundleItemInfo>();
                // Consecutive field-3 headers are read as one batch. If other fields come between
                // them, a later batch runs through this case again and is appended after the
                // earlier one, so element order is kept either way.
                int itemField = reader.FieldNumber;
                do
                {
                    SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Battlehub.RTSL.Interface.AssetBundleItemInfo item = Read(default(Battlehub.RTSL.Interface.AssetBundleItemInfo), reader);
                    ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                    itemList.Add(item);
                }
                while (reader.TryReadFieldHeader(itemField));
                int existingItemCount;
                if ((existingItems == null))
                {
                    existingItemCount = 0;
                }
                else
                {
                    existingItemCount = existingItems.Length;
                }
                // Example: a null existing array counts as 0, so reading two items gives a new
                // two-element array.
                items = new Battlehub.RTSL.Interface.AssetBundleItemInfo[(existingItemCount + itemList.Count)];
                if ((existingItemCount != 0))
                {
                    existingItems.CopyTo(items, 0);
                }
                itemList.CopyTo(items, existingItemCount);
                if ((items != null))
                {
                    value.AssetBundleItems = items;
                }
                break;
                case 4:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetBundleInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                int identifier = reader.ReadInt32();
                value.Identifier = identifier;
                break;
                default:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.AssetBundleInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                reader.SkipField();
                break;
            }
        }
        if ((value == null))
        {
            value = new Battlehub.RTSL.Interface.AssetBundleInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a ProjectInfo as FolderIdentifier, AssetIdentifier and BundleIdentifier in int32
    /// varint fields 1 to 3, and Version as string field 4, leaving out zeros and null.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.ProjectInfo value, ProtoBuf.ProtoWriter writer)
    {
        if ((((object)value).GetType() != typeof(Battlehub.RTSL.Interface.ProjectInfo)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.ProjectInfo), ((object)value).GetType());
        }
        int folderIdentifier = value.FolderIdentifier;
        if ((folderIdentifier != 0))
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(folderIdentifier, writer);
        }
        int assetIdentifier = value.AssetIdentifier;
        if ((assetIdentifier != 0))
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(assetIdentifier, writer);
        }
        int bundleIdentifier = value.BundleIdentifier;
        if ((bundleIdentifier != 0))
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(bundleIdentifier, writer);
        }
        if ((value.Version != null))
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(value.Version, writer);
        }
    }
    /// <summary>
    /// Reads a ProjectInfo. Each of the four fields overwrites its member when present, and if a
    /// field number repeats, the last occurrence wins.
    /// </summary>
    private static Battlehub.RTSL.Interface.ProjectInfo Read(Battlehub.RTSL.Interface.ProjectInfo value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.ProjectInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                int folderIdentifier = reader.ReadInt32();
                value.FolderIdentifier = folderIdentifier;
                break;
                case 2:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.ProjectInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                int assetIdentifier = reader.ReadInt32();
                value.AssetIdentifier = assetIdentifier;
                break;
                case 3:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.ProjectInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                int bundleIdentifier = reader.ReadInt32();
                value.BundleIdentifier = bundleIdentifier;
                break;
                case 4:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.ProjectInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                string version = reader.ReadString();
                // Only a non-null string replaces Version.
                if ((version != null))
                {
                    value.Version = version;
                }
                break;
                default:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.ProjectInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                reader.SkipField();
                break;
            }
        }
        if ((value == null))
        {
            value = new Battlehub.RTSL.Interface.ProjectInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a PrefabPart: PartID and ParentID as int64 varints in fields 1 and 2, Name as field 3
    /// and TypeGuid as nested field 4. Zeros, null and Guid.Empty are left out. The AssetItem
    /// writer calls this for each part.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.PrefabPart value, ProtoBuf.ProtoWriter writer)
    {
        if ((((object)value).GetType() != typeof(Battlehub.RTSL.Interface.PrefabPart)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.PrefabPart), ((object)value).GetType());
        }
        long partId = value.PartID;
        if ((partId != 0))
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(partId, writer);
        }
        long parentId = value.ParentID;
        if ((parentId != 0))
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(parentId, writer);
        }
        if ((value.Name != null))
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(value.Name, writer);
        }
        {
            global::System.Guid typeGuid = value.TypeGuid;
            if ((typeGuid != global::System.Guid.Empty))
            {
                ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteGuid(typeGuid, writer);
            }
        }
    }
    /// <summary>
    /// Reads a PrefabPart. The AssetItem reader always passes default, so in that path this method
    /// always builds a new part.
    /// </summary>
    private static Battlehub.RTSL.Interface.PrefabPart Read(Battlehub.RTSL.Interface.PrefabPart value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.PrefabPart();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                long partId = reader.ReadInt64();
                value.PartID = partId;
                break;
                case 2:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.PrefabPart();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                long parentId = reader.ReadInt64();
                value.ParentID = parentId;
                break;
                case 3:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.PrefabPart();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                string name = reader.ReadString();
                if ((name != null))
                {
                    value.Name = name;
                }
                break;
                case 4:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.PrefabPart();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                // Reads back the nested message written by BclHelpers.WriteGuid. The result is
                // stored even if it decodes to Guid.Empty.
                global::System.Guid typeGuid = ProtoBuf.BclHelpers.ReadGuid(reader);
                value.TypeGuid = typeGuid;
                break;
                default:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.PrefabPart();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                reader.SkipField();
                break;
            }
        }
        if ((value == null))
        {
            value = new Battlehub.RTSL.Interface.PrefabPart();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a Preview as ItemID (int64 field 1) and PreviewData as a length-delimited byte block
    /// in field 2.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.Preview value, ProtoBuf.ProtoWriter writer)
    {
        if ((((object)value).GetType() != typeof(Battlehub.RTSL.Interface.Preview)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.Preview), ((object)value).GetType());
        }
        long itemId = value.ItemID;
        if ((itemId != 0))
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(itemId, writer);
        }
        // A null array is left out, but an empty array is still written as a zero-length field.
        if ((value.PreviewData != null))
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteBytes(value.PreviewData, writer);
        }
    }
    /// <summary>
    /// Reads a Preview. ItemID overwrites its member, while PreviewData is concatenated onto what
    /// is already there.
    /// </summary>
    private static Battlehub.RTSL.Interface.Preview Read(Battlehub.RTSL.Interface.Preview value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.Preview();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                long itemId = reader.ReadInt64();
                value.ItemID = itemId;
                break;
                case 2:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.Preview();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                // AppendBytes adds the bytes read to the end of any existing PreviewData, so
                // repeated field-2 entries, or a target that already holds data, end up joined.
                // With no existing data it yields just the bytes read.
                byte[] previewData = ProtoBuf.ProtoReader.AppendBytes(value.PreviewData, reader);
                if ((previewData != null))
                {
                    value.PreviewData = previewData;
                }
                break;
                default:
                if ((value == null))
                {
                    value = new Battlehub.RTSL.Interface.Preview();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                reader.SkipField();
                break;
            }
        }
        if ((value == null))
        {
            value = new Battlehub.RTSL.Interface.Preview();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a PersistentDescriptor tree. Each non-null child goes in field 1 and each non-null
    /// component in field 2, both as nested messages written by this same method, followed by
    /// PersistentID, PersistentTypeGuid and Name in fields 3 to 5. Each level recurses into this
    /// method, so the tree must not reach itself through Children or Components.
    /// </summary>
    private static void Write(global::Battlehub.RTSL.PersistentDescriptor value, ProtoBuf.ProtoWriter writer)
    {
        if ((((object)value).GetType() != typeof(global::Battlehub.RTSL.PersistentDescriptor)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSL.PersistentDescriptor), ((object)value).GetType());
        }
        if (((object)value.Children != null))
        {
            global::Battlehub.RTSL.PersistentDescriptor[] children = value.Children;
            for (int i = 0; (i < children.Length); i++)
            {
                global::Battlehub.RTSL.PersistentDescriptor child = children[i];
                if ((child == null))
                {
                    continue;
                }
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(child, writer);
                Write(child, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (((object)value.Components != null))
        {
            global::Battlehub.RTSL.PersistentDescriptor[] components = value.Components;
            for (int i = 0; (i < components.Length); i++)
            {
                global::Battlehub.RTSL.PersistentDescriptor component = components[i];
                if ((component == null))
                {
                    continue;
                }
                // Components use the same nesting as children; on the wire the two arrays differ
                // only in field number.
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(component, writer);
                Write(component, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Scalar fields come after the nested arrays on the wire. The reader dispatches by number,
        // so this order can change without breaking reads.
        long persistentId = value.PersistentID;
        if ((persistentId != 0))
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(persistentId, writer);
        }
        {
            global::System.Guid persistentTypeGuid = value.PersistentTypeGuid;
            if ((persistentTypeGuid != global::System.Guid.Empty))
            {
                ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteGuid(persistentTypeGuid, writer);
            }
        }
        if ((value.Name != null))
        {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(value.Name, writer);
        }
    }
    /// <summary>
    /// Reads a PersistentDescriptor, recursing for every nested child and component. It calls
    /// OnDeserialized on the result once all its fields, nested ones included, have been read.
    /// </summary>
    private static Battlehub.RTSL.PersistentDescriptor Read(global::Battlehub.RTSL.PersistentDescriptor value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                if ((value == null))
                {
                    value = new global::Battlehub.RTSL.PersistentDescriptor();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                global::Battlehub.RTSL.PersistentDescriptor[] existingChildren = value.Children;
                List<global::Battlehub.RTSL.PersistentDescriptor> childList = new List<global::Battlehub.RTSL.PersistentDescriptor>();
                // Children are read as runs of same-numbered headers and appended to the existing
                // array, in the same way as the AssetItem parts. Components in field 2 follow the
                // same pattern.
                int childField = reader.FieldNumber;
                do
                {
                    SubItemToken childToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The nested call finishes and runs OnDeserialized on each child before the
                    // parent's own OnDeserialized runs, so these calls go from the leaves up to
                    // the root.
                    Battlehub.RTSL.PersistentDescriptor child = Read(default(global::Battlehub.RTSL.PersistentDescriptor), reader);
                    ProtoBuf.ProtoReader.EndSubItem(childToken, reader);
                    childList.Add(child);
                }
                while (reader.TryReadFieldHeader(childField));
                int existingChildCount;
                if ((existingChildren == null))
                {
                    existingChildCount = 0;
                }
                else
                {
                    existingChildCount = existingChildren.Length;
                }
                global::Battlehub.RTSL.PersistentDescriptor[] children = new global::Battlehub.RTSL.PersistentDescriptor[(existingChildCount + childList.Count)];
                if ((existingChildCount != 0))
                {
                    existingChildren.CopyTo(children, 0);
                }
                childList.CopyTo(children, existingChildCount);
                if ((children != null))
                {
                    value.Children = children;
                }
                break;
                case 2:
                if ((value == null))
                {
                    value = new global::Battlehub.RTSL.PersistentDescriptor();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                global::Battlehub.RTSL.PersistentDescriptor[] existingComponents = value.Components;
                List<global::Battlehub.RTSL.PersistentDescriptor> componentList = new List<global::Battlehub.RTSL.PersistentDescriptor>();
                int componentField = reader.FieldNumber;
                do
                {
                    SubItemToken componentToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Battlehub.RTSL.PersistentDescriptor component = Read(default(global::Battlehub.RTSL.PersistentDescriptor), reader);
                    ProtoBuf.ProtoReader.EndSubItem(componentToken, reader);
                    componentList.Add(component);
                }
                while (reader.TryReadFieldHeader(componentField));
                int existingComponentCount;
                if ((existingComponents == null))
                {
                    existingComponentCount = 0;
                }
                else
                {
                    existingComponentCount = existingComponents.Length;
                }
                global::Battlehub.RTSL.PersistentDescriptor[] components = new global::Battlehub.RTSL.PersistentDescriptor[(existingComponentCount + componentList.Count)];
                if ((existingComponentCount != 0))
                {
                    existingComponents.CopyTo(components, 0);
                }
                componentList.CopyTo(components, existingComponentCount);
                if ((components != null))
                {
                    value.Components = components;
                }
                break;
                case 3:
                if ((value == null))
                {
                    value = new global::Battlehub.RTSL.PersistentDescriptor();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                long persistentId = reader.ReadInt64();
                value.PersistentID = persistentId;
                break;
                case 4:
                if ((value == null))
                {
                    value = new global::Battlehub.RTSL.PersistentDescriptor();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                // Reads the Guid from the nested message written by BclHelpers.WriteGuid and
                // stores it as is.
                global::System.Guid persistentTypeGuid = ProtoBuf.BclHelpers.ReadGuid(reader);
                value.PersistentTypeGuid = persistentTypeGuid;
                break;
                case 5:
                if ((value == null))
                {
                    value = new global::Battlehub.RTSL.PersistentDescriptor();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                string name = reader.ReadString();
                if ((name != null))
                {
                    value.Name = name;
                }
                break;
                default:
                if ((value == null))
                {
                    value = new global::Battlehub.RTSL.PersistentDescriptor();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                reader.SkipField();
                break;
            }
        }
        if ((value == null))
        {
            value = new global::Battlehub.RTSL.PersistentDescriptor();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        // Among the types read here, only this one gets this call. It runs after the field loop
        // and the null fallback, so it also runs for an empty message.
        value.OnDeserialized();
        return value;
    }
}
