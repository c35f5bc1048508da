/*
 * Reads and writes protobuf-net wire data for color and four-component vector payloads held in
 * PrimitiveContract wrappers, in generic lists, and in a vector-array wrapper, as part of the
 * RTSLTypeModel partial class. Each container stores its payload under field 1 as length-delimited
 * sub-messages, and the element bytes themselves are handled by the PersistentColor and
 * PersistentVector4 overloads of Read and Write in the same class. Readers loop over field headers
 * and create the target object lazily, registering it with ProtoReader.NoteObject, then skip any
 * field other than 1. Writers first insist on the exact declared runtime type. GetKeyImpl maps a
 * Type to its integer key through the shared knownTypes lookup.
 */
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

sealed public partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Decodes a PrimitiveContract&lt;PersistentColor&gt; whose only known field, 1, holds one
    /// PersistentColor sub-message; a caller-supplied obj is filled in place, and a new instance is
    /// returned when obj is null.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor> Read(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor> obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields 0 at the end of the current message or sub-item, which is what
        // ends this loop and hands control back to the caller's EndSubItem.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The wrapper is created only on first need, so a non-null obj passed in
                        // by the caller is kept and merged into rather than replaced.
                        if (obj == null)
                        {
                            Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor> obj2 = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // The existing Value is handed to the element reader, so a second field-1
                        // record updates that same PersistentColor instead of discarding it.
                        Battlehub.RTSL.PersistentColor value = obj.Value;
                        // StartSubItem limits reading to the length-prefixed payload of this
                        // field; the matching EndSubItem with the same token must follow before
                        // the outer loop reads its next header.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        Battlehub.RTSL.PersistentColor readValue = RTSLTypeModel.Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // A null result from the element reader leaves the previous Value in place
                        // rather than clearing it.
                        if (readValue != null)
                        {
                            obj.Value = readValue;
                            continue;
                        }
                        continue;
                    }
                default:
                    {
                        // Any field number other than 1 still forces the wrapper to exist, then
                        // SkipField moves past its bytes so later fields can be read.
                        if (obj == null)
                        {
                            Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor> obj5 = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>();
                            ProtoBuf.ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        // An empty message, or a stream with no fields at all, still produces an empty wrapper, so
        // this method does not return null.
        if (obj == null)
        {
            Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor> obj6 = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>();
            ProtoBuf.ProtoReader.NoteObject(obj6, source);
            obj = obj6;
        }
        return obj;
    }

    /// <summary>
    /// Encodes every list element as its own field-1 record with wire type String, meaning
    /// length-delimited and not packed; a list of three colors becomes three separate records, each
    /// with its own length prefix.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSL.PersistentColor> obj, ProtoBuf.ProtoWriter dest)
    {
        // obj must be non-null here, since GetType is called on it directly.
        Type type = obj.GetType();
        // Only the exact List<PersistentColor> type is accepted; a derived list type is reported
        // through ThrowUnexpectedSubtype before anything is written.
        if (type != typeof(System.Collections.Generic.List<Battlehub.RTSL.PersistentColor>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSL.PersistentColor>), type);
        }
        foreach (Battlehub.RTSL.PersistentColor item in obj)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem wrap the element's bytes so that the length prefix of
            // the record matches what Write emits for it.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            RTSLTypeModel.Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes repeated field-1 PersistentColor records into a list, appending to a caller-supplied
    /// list when one is given.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSL.PersistentColor> Read(System.Collections.Generic.List<Battlehub.RTSL.PersistentColor> obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            System.Collections.Generic.List<Battlehub.RTSL.PersistentColor> list = new System.Collections.Generic.List<Battlehub.RTSL.PersistentColor>();
                            ProtoBuf.ProtoReader.NoteObject(list, source);
                            obj = list;
                        }
                        if (obj == null)
                        {
                            obj = new System.Collections.Generic.List<Battlehub.RTSL.PersistentColor>();
                        }
                        // The current field number is captured so that the do/while can keep
                        // consuming back-to-back records with that same number; TryReadFieldHeader
                        // advances only when the next header matches and otherwise leaves it for
                        // the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Battlehub.RTSL.PersistentColor> items = obj;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the element reader build a fresh PersistentColor
                            // for every record, so list entries never share an instance.
                            Battlehub.RTSL.PersistentColor item = RTSLTypeModel.Read((Battlehub.RTSL.PersistentColor)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Items are appended, so an existing list of 2 that meets 3 records
                            // ends up holding 5.
                            items.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            System.Collections.Generic.List<Battlehub.RTSL.PersistentColor> list3 = new System.Collections.Generic.List<Battlehub.RTSL.PersistentColor>();
                            ProtoBuf.ProtoReader.NoteObject(list3, source);
                            obj = list3;
                        }
                        // Unknown fields are skipped without disturbing any items already
                        // collected.
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            System.Collections.Generic.List<Battlehub.RTSL.PersistentColor> list4 = new System.Collections.Generic.List<Battlehub.RTSL.PersistentColor>();
            ProtoBuf.ProtoReader.NoteObject(list4, source);
            obj = list4;
        }
        return obj;
    }

    /// <summary>
    /// Writes the array held by the wrapper as repeated field-1 records; a null array writes no
    /// fields at all.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>), type);
        }
        Battlehub.RTSL.PersistentVector4[] value = obj.Value;
        if (value != null)
        {
            foreach (Battlehub.RTSL.PersistentVector4 item in value)
            {
                // Null entries are skipped, so [a, null, b] is written as two records and reads
                // back as an array of length 2 with b moved to index 1.
                if (item != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    RTSLTypeModel.Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Decodes repeated field-1 PersistentVector4 records and appends them to any array already in
    /// the wrapper's Value.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> Read(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> obj2 = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        Battlehub.RTSL.PersistentVector4[] value = obj.Value;
                        Battlehub.RTSL.PersistentVector4[] newValue;
                        // Records are gathered in a temporary list first because their count is
                        // unknown until a header with a different number appears.
                        System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4> list = new System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4> items = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element starts from null, so every record produces its own
                            // PersistentVector4 instance.
                            Battlehub.RTSL.PersistentVector4 item = RTSLTypeModel.Read((Battlehub.RTSL.PersistentVector4)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            items.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        Battlehub.RTSL.PersistentVector4[] array = value;
                        int oldLength;
                        // A null existing array counts as length 0, so the merge below treats null
                        // and empty the same way.
                        if (value == null)
                        {
                            oldLength = 0;
                        }
                        else
                        {
                            oldLength = array.Length;
                        }
                        // With an existing array of 2 and 3 new records, the new array has length
                        // 5: the old items land at indexes 0–1 and the new ones at 2–4.
                        newValue = new Battlehub.RTSL.PersistentVector4[oldLength + list.Count];
                        // The copy of old items is skipped when there are none, which also keeps
                        // CopyTo from being called on a null array.
                        if (oldLength != 0)
                        {
                            value.CopyTo(newValue, 0);
                        }
                        list.CopyTo(newValue, oldLength);
                        if (newValue != null)
                        {
                            // Value is replaced with the merged array, so a later field-1 run in
                            // the same message appends again on top of this result.
                            obj.Value = newValue;
                            continue;
                        }
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> obj6 = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>();
                            ProtoBuf.ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        // Unrecognised fields are skipped, leaving the current Value untouched.
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> obj7 = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>();
            ProtoBuf.ProtoReader.NoteObject(obj7, source);
            obj = obj7;
        }
        return obj;
    }

    /// <summary>
    /// Writes a single PersistentVector4 as field 1; a null Value produces an empty message.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>), type);
        }
        Battlehub.RTSL.PersistentVector4 value = obj.Value;
        // When nothing is written, reading it back leaves Value at whatever a new
        // PrimitiveContract<PersistentVector4> holds by default.
        if (value != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            RTSLTypeModel.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes a PrimitiveContract&lt;PersistentVector4&gt; by the same steps as the color reader
    /// above, merging field 1 into the existing Value through the PersistentVector4 reader.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> Read(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> obj2 = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        Battlehub.RTSL.PersistentVector4 value = obj.Value;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing the current Value lets repeated field-1 records update one
                        // vector in place instead of creating a new one for each record.
                        Battlehub.RTSL.PersistentVector4 readValue = RTSLTypeModel.Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (readValue != null)
                        {
                            obj.Value = readValue;
                            continue;
                        }
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> obj5 = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>();
                            ProtoBuf.ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> obj6 = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>();
            ProtoBuf.ProtoReader.NoteObject(obj6, source);
            obj = obj6;
        }
        return obj;
    }

    /// <summary>
    /// Writes each vector in the list as its own length-delimited field-1 record; the list itself
    /// must be non-null and of exactly this type.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4> obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4>), type);
        }
        foreach (Battlehub.RTSL.PersistentVector4 item in obj)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            RTSLTypeModel.Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes repeated field-1 PersistentVector4 records by appending them to the given list, or
    /// to a new one when obj is null.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4> Read(System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4> obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4> list = new System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4>();
                            ProtoBuf.ProtoReader.NoteObject(list, source);
                            obj = list;
                        }
                        if (obj == null)
                        {
                            obj = new System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4>();
                        }
                        // The inner loop stays on one run of field-1 records; a different header
                        // ends the run and is handled by the outer switch.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4> items = obj;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            Battlehub.RTSL.PersistentVector4 item = RTSLTypeModel.Read((Battlehub.RTSL.PersistentVector4)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Appending keeps earlier contents, so reading into a non-empty list
                            // extends it rather than replacing it.
                            items.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4> list3 = new System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4>();
                            ProtoBuf.ProtoReader.NoteObject(list3, source);
                            obj = list3;
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        // An empty input still returns an empty, registered list rather than null.
        if (obj == null)
        {
            System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4> list4 = new System.Collections.Generic.List<Battlehub.RTSL.PersistentVector4>();
            ProtoBuf.ProtoReader.NoteObject(list4, source);
            obj = list4;
        }
        return obj;
    }

    /// <summary>
    /// Looks up the integer key registered for a type in knownTypes and returns -1 when the type
    /// has no entry, for example when no serializer in this model is keyed to it.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        int num;
        if (knownTypes.TryGetValue(type, out num))
        {
            return num;
        }
        return -1;
    }
}
