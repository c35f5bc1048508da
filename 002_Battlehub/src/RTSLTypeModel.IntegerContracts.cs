/*
 * Serializes and deserializes integer lists, integer arrays and single integers wrapped in
 * PrimitiveContract, plus string arrays, using protobuf-net's low-level ProtoWriter and
 * ProtoReader. Each type is encoded as a message whose only meaningful field is number 1. Writers
 * emit one Variant header per element, or one String header per non-null string, and reject any
 * object whose runtime type is not exactly the declared one. Readers loop over field headers until
 * none remain and accept both the one-header-per-element form the writers produce and the packed
 * length-delimited form. Readers always return a non-null object, creating one and registering it
 * with the reader when the caller passes null.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class RTSLTypeModel : TypeModel
{
    #region Writers
    /// <summary>
    /// Writes each element of the list as its own field 1 with Variant wire type, so a list [3, -1]
    /// produces two header/value pairs and an empty list produces no bytes at all. A negative int
    /// is sign-extended by the varint encoding, so -1 costs ten bytes rather than one. obj must not
    /// be null, because its runtime type is read first.
    /// </summary>
    private static void Write(List<int> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_List = tmp == typeof(List<int>);
        // Only an exact List<int> passes; an instance of a class derived from List<int> makes
        // TypeModel raise an unexpected-subtype error before anything is written.
        if (!is_tmp_List) { TypeModel.ThrowUnexpectedSubtype(typeof(List<int>), tmp); }
        foreach (var z in obj)
        {
            {
                // The order of fields on the wire is the list order, and the matching reader
                // appends in the order it reads, so a round trip keeps element order.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(z, writer);
            }
        }
    }
    /// <summary>
    /// Writes the wrapped long array as repeated field 1 entries, one Variant header per element. A
    /// null Value and an empty array both write nothing, so after reading, both come back as
    /// whatever Value a freshly built contract holds.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<long[]> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_PrimitiveContract = tmp == typeof(Battlehub.RTSL.PrimitiveContract<long[]>);
        // The check compares exact types, so a subclass of this PrimitiveContract closed type is
        // rejected rather than written with only the base contract's field.
        if (!is_tmp_PrimitiveContract) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<long[]>), tmp); }
        var tmp_Value = obj.Value;
        // Without this null check the foreach below would throw on a missing array; a null Value
        // simply yields an empty message.
        if (tmp_Value == null) { }
        else
        {
            foreach (var z in tmp_Value)
            {
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(z, writer);
                }
            }
        }
    }
    /// <summary>
    /// Writes the single long as field 1 only when it is not zero. For Value 5 the output is one
    /// header followed by the varint 5; for Value 0 the output is empty, so the reader never
    /// assigns Value and it stays as the new object was constructed.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<long> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_PrimitiveContract = tmp == typeof(Battlehub.RTSL.PrimitiveContract<long>);
        if (!is_tmp_PrimitiveContract) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<long>), tmp); }
        var tmp_Value = obj.Value;
        // Comparing with default(long) makes zero the implied value: every other value, negative
        // ones included, is written.
        if (tmp_Value != (default(long)))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(tmp_Value, writer);
        }
    }
    /// <summary>
    /// Same layout as the List&lt;int&gt; writer but each element goes through WriteInt64, so
    /// values beyond the 32-bit range such as 5000000000 are kept whole; an empty list writes no
    /// bytes.
    /// </summary>
    private static void Write(List<long> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_List = tmp == typeof(List<long>);
        if (!is_tmp_List) { TypeModel.ThrowUnexpectedSubtype(typeof(List<long>), tmp); }
        foreach (var z in obj)
        {
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(z, writer);
            }
        }
    }
    /// <summary>
    /// Writes the wrapped ushort array as one Variant field 1 per element, for example [1, 300]
    /// gives two fields whose varints take one and two bytes. A null array writes nothing.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<ushort[]> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_PrimitiveContract = tmp == typeof(Battlehub.RTSL.PrimitiveContract<ushort[]>);
        if (!is_tmp_PrimitiveContract) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<ushort[]>), tmp); }
        var tmp_Value = obj.Value;
        // A null array is treated like an empty one here, since nothing is emitted in either case.
        if (tmp_Value == null) { }
        else
        {
            foreach (var z in tmp_Value)
            {
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt16(z, writer);
                }
            }
        }
    }
    /// <summary>
    /// Writes the single ushort as field 1 unless it is zero; a zero Value is left off the wire and
    /// so is never assigned when read back.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<ushort> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_PrimitiveContract = tmp == typeof(Battlehub.RTSL.PrimitiveContract<ushort>);
        if (!is_tmp_PrimitiveContract) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<ushort>), tmp); }
        var tmp_Value = obj.Value;
        if (tmp_Value != (default(ushort)))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt16(tmp_Value, writer);
        }
    }
    /// <summary>
    /// Writes every element of the ushort list as its own Variant field 1, unpacked; the matching
    /// reader below also accepts a packed block for the same field.
    /// </summary>
    private static void Write(List<ushort> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_List = tmp == typeof(List<ushort>);
        if (!is_tmp_List) { TypeModel.ThrowUnexpectedSubtype(typeof(List<ushort>), tmp); }
        foreach (var z in obj)
        {
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt16(z, writer);
            }
        }
    }
    /// <summary>
    /// Writes the wrapped uint array element by element as Variant field 1 entries. Since uint
    /// values are unsigned, 4294967295 is written as a five-byte varint rather than being treated
    /// as negative.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<uint[]> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_PrimitiveContract = tmp == typeof(Battlehub.RTSL.PrimitiveContract<uint[]>);
        if (!is_tmp_PrimitiveContract) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<uint[]>), tmp); }
        var tmp_Value = obj.Value;
        // A null array leaves the message empty, which a reader sees the same as an empty array.
        if (tmp_Value == null) { }
        else
        {
            foreach (var z in tmp_Value)
            {
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(z, writer);
                }
            }
        }
    }
    /// <summary>
    /// Writes the single uint as field 1 only when it is non-zero, following the same
    /// zero-is-omitted rule as the other scalar contracts in this file.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<uint> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_PrimitiveContract = tmp == typeof(Battlehub.RTSL.PrimitiveContract<uint>);
        if (!is_tmp_PrimitiveContract) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<uint>), tmp); }
        var tmp_Value = obj.Value;
        if (tmp_Value != (default(uint)))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(tmp_Value, writer);
        }
    }
    /// <summary>
    /// Emits each uint in the list under its own field 1 header; nothing is buffered, so the output
    /// grows by one header plus one varint per element.
    /// </summary>
    private static void Write(List<uint> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_List = tmp == typeof(List<uint>);
        if (!is_tmp_List) { TypeModel.ThrowUnexpectedSubtype(typeof(List<uint>), tmp); }
        foreach (var z in obj)
        {
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(z, writer);
            }
        }
    }
    /// <summary>
    /// Writes the wrapped ulong array as one Variant field 1 per element; a null array produces no
    /// output.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<ulong[]> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_PrimitiveContract = tmp == typeof(Battlehub.RTSL.PrimitiveContract<ulong[]>);
        // Exact-type check as in the other writers: a subtype instance raises an error instead of
        // being written.
        if (!is_tmp_PrimitiveContract) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<ulong[]>), tmp); }
        var tmp_Value = obj.Value;
        if (tmp_Value == null) { }
        else
        {
            // Each ulong is written unsigned, so values above long.MaxValue keep their bit pattern
            // and take up to ten bytes.
            foreach (var z in tmp_Value)
            {
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt64(z, writer);
                }
            }
        }
    }
    /// <summary>
    /// Writes the single ulong as field 1 when it is non-zero; zero is omitted and the reader
    /// leaves Value untouched.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<ulong> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_PrimitiveContract = tmp == typeof(Battlehub.RTSL.PrimitiveContract<ulong>);
        if (!is_tmp_PrimitiveContract) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<ulong>), tmp); }
        var tmp_Value = obj.Value;
        if (tmp_Value != (default(ulong)))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(tmp_Value, writer);
        }
    }
    /// <summary>
    /// Writes each ulong of the list as its own field 1; an empty list adds nothing to the stream.
    /// </summary>
    private static void Write(List<ulong> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_List = tmp == typeof(List<ulong>);
        if (!is_tmp_List) { TypeModel.ThrowUnexpectedSubtype(typeof(List<ulong>), tmp); }
        foreach (var z in obj)
        {
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(z, writer);
            }
        }
    }
    /// <summary>
    /// Writes each non-null string of the wrapped array as field 1 with String wire type, meaning a
    /// length prefix followed by the string's encoded bytes. Null entries leave no trace, so an
    /// array ["a", null, "b"] is written as two fields and the array's length and the positions
    /// after a null are not kept on the wire.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<string[]> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        var is_tmp_PrimitiveContract = tmp == typeof(Battlehub.RTSL.PrimitiveContract<string[]>);
        if (!is_tmp_PrimitiveContract) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<string[]>), tmp); }
        var tmp_Value = obj.Value;
        // A null array writes nothing, and so does an array holding only null strings.
        if (tmp_Value == null) { }
        else
        {
            foreach (var z in tmp_Value)
            {
                // Protobuf has no null marker for a string field, so a null element is omitted
                // rather than written.
                if (z == null) { }
                else
                {
                    {
                        // String is the length-delimited wire type, unlike the Variant used for
                        // every integer in this file.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        ProtoWriter.WriteString(z, writer);
                    }
                }
            }
        }
    }
    #endregion

    #region Readers
    /// <summary>
    /// Reads a List&lt;int&gt; message, appending each field 1 value to obj, so a list passed in
    /// keeps its existing items and gains the decoded ones after them. Any other field number is
    /// skipped. When obj is null and the stream holds no fields, a new empty list registered with
    /// the reader is returned.
    /// </summary>
    private static List<int> Read(List<int> obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields the next field number, or 0 when the current message or stream
        // ends, which stops the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // The list is created on the first field 1 and handed to NoteObject so the
                        // reader is told about this new instance as soon as it exists.
                        if (!(obj != null)) { var tmp = new List<int>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        if (obj == null) { obj = new List<int>(); }
                        // A wire type other than String means the values arrived unpacked, one
                        // header per value, which is the form the Write overloads above produce.
                        if (reader.WireType != WireType.String)
                        {
                            // After the first value, TryReadFieldHeader consumes the next header
                            // only if it is again field 1, so a sequence 1:7, 1:8, 2:x reads 7 and
                            // 8 here and leaves field 2 for the outer loop.
                            var field_Local = reader.FieldNumber;
                            do { obj.Add(reader.ReadInt32()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            // String wire type means a packed block: one length prefix followed by
                            // bare varints. StartSubItem confines reading to that length,
                            // HasSubValue reports whether bytes remain in it, and EndSubItem must
                            // be called with the same token to return to the enclosing message.
                            var token_Local = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { obj.Add(reader.ReadInt32()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        break;
                    }
                default:
                    {
                        // Unknown fields are skipped, yet the list is still created first, so a
                        // null obj becomes an empty list even when only unrecognised fields
                        // arrive.
                        if (!(obj != null)) { var tmp = new List<int>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // Covers an empty message: zero fields read with obj null still gives a new, registered
        // empty list instead of null.
        if (!(obj != null)) { var tmp = new List<int>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Reads field 1 values into the contract's long array. Arrays cannot grow, so each run of
    /// field 1 values, or each packed block, is collected in a temporary List&lt;long&gt; and then
    /// merged into a new array holding the old elements followed by the new ones.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<long[]> Read(Battlehub.RTSL.PrimitiveContract<long[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<long[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // The current array is captured before decoding so values already present,
                        // from the obj passed in or from an earlier run in this message, stay in
                        // front.
                        var tmp_Value = obj.Value;
                        long[] tmp_tmp_Value;
                        {
                            var tmp_new = new List<long>();
                            // Both unpacked runs and packed blocks fill the same temporary list,
                            // so the merge below does not depend on which encoding was used.
                            if (reader.WireType != WireType.String)
                            {
                                var field_Local = reader.FieldNumber;
                                do { tmp_new.Add(reader.ReadInt64()); }
                                while (reader.TryReadFieldHeader(field_Local));
                            }
                            else
                            {
                                var token_Local = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader)) { tmp_new.Add(reader.ReadInt64()); }
                                ProtoReader.EndSubItem(token_Local, reader);
                            }
                            {
                                // Example: an existing Value of [10, 20] and a run decoding [30]
                                // give old_count 2 and new_count 1, a new array of length 3, the
                                // old elements copied to indexes 0 and 1 and 30 copied to index 2,
                                // so Value becomes [10, 20, 30].
                                var new_count = tmp_new.Count;
                                var old_count = tmp_Value == null ? 0 : tmp_Value.Length;
                                var has_old = old_count != 0;
                                var old_Value = tmp_Value;
                                tmp_Value = new long[old_count + new_count];
                                // Copying is skipped when there is no old array or it is empty; a
                                // null Value counts as length 0.
                                if (has_old) { old_Value.CopyTo(tmp_Value, 0); }
                                tmp_new.CopyTo(tmp_Value, old_count);
                                tmp_tmp_Value = tmp_Value;
                            }
                        }
                        // obj.Value is replaced by the merged array rather than changed in place,
                        // so a caller holding the previous array still sees its old contents.
                        if (tmp_tmp_Value != null) { obj.Value = tmp_tmp_Value; }
                        break;
                    }
                default:
                    {
                        // Unknown fields are skipped after making sure a contract exists, so the
                        // result is non-null even if field 1 never appears.
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<long[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // With no fields at all a fresh contract is returned, and its Value is whatever the
        // constructor leaves there.
        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<long[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Reads a single long from field 1. If field 1 appears more than once, each occurrence
    /// overwrites Value, so the last one wins; if it never appears, Value keeps what the object
    /// already had, which matches the writer leaving out zero.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<long> Read(Battlehub.RTSL.PrimitiveContract<long> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<long>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // ReadInt64 decodes the varint as a two's-complement 64-bit value, the
                        // counterpart of WriteInt64 on the writing side.
                        var tmp_Value = reader.ReadInt64();
                        obj.Value = tmp_Value;
                        break;
                    }
                default:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<long>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<long>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Reads a List&lt;long&gt; message by appending each field 1 value to obj or to a new list.
    /// Items already in a passed-in list are kept ahead of the decoded ones.
    /// </summary>
    private static List<long> Read(List<long> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (!(obj != null)) { var tmp = new List<long>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        if (obj == null) { obj = new List<long>(); }
                        // Unpacked values are read one per header; a String wire type instead
                        // signals a packed block handled in the else branch.
                        if (reader.WireType != WireType.String)
                        {
                            var field_Local = reader.FieldNumber;
                            do { obj.Add(reader.ReadInt64()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            var token_Local = ProtoReader.StartSubItem(reader);
                            // The loop ends when HasSubValue finds the packed block's bytes used
                            // up; EndSubItem then restores reading of the outer message.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { obj.Add(reader.ReadInt64()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (!(obj != null)) { var tmp = new List<long>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // A message with no fields still returns a registered empty list when obj was null.
        if (!(obj != null)) { var tmp = new List<long>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Reads field 1 values into the contract's ushort array, collecting each run or packed block
    /// in a temporary list and then rebuilding the array with the previous elements first.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<ushort[]> Read(Battlehub.RTSL.PrimitiveContract<ushort[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ushort[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // Captured before decoding so an existing array, or the result of an
                        // earlier run in the same message, is kept at the front.
                        var tmp_Value = obj.Value;
                        ushort[] tmp_tmp_Value;
                        {
                            var tmp_new = new List<ushort>();
                            if (reader.WireType != WireType.String)
                            {
                                var field_Local = reader.FieldNumber;
                                do { tmp_new.Add(reader.ReadUInt16()); }
                                while (reader.TryReadFieldHeader(field_Local));
                            }
                            else
                            {
                                var token_Local = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader)) { tmp_new.Add(reader.ReadUInt16()); }
                                ProtoReader.EndSubItem(token_Local, reader);
                            }
                            {
                                // Example: a null Value and a packed block of [1, 2, 65535] give
                                // old_count 0 and new_count 3, so a new three-element array is
                                // filled from index 0 and nothing old is copied.
                                var new_count = tmp_new.Count;
                                var old_count = tmp_Value == null ? 0 : tmp_Value.Length;
                                var has_old = old_count != 0;
                                var old_Value = tmp_Value;
                                tmp_Value = new ushort[old_count + new_count];
                                if (has_old) { old_Value.CopyTo(tmp_Value, 0); }
                                tmp_new.CopyTo(tmp_Value, old_count);
                                tmp_tmp_Value = tmp_Value;
                            }
                        }
                        // The rebuilt array replaces Value; the previous array object is left
                        // unchanged.
                        if (tmp_tmp_Value != null) { obj.Value = tmp_tmp_Value; }
                        break;
                    }
                default:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ushort[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // Ensures a non-null contract even when the message had no fields.
        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ushort[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Reads one ushort from field 1 into Value, the last occurrence winning when field 1 repeats;
    /// a missing field leaves Value as it was.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<ushort> Read(Battlehub.RTSL.PrimitiveContract<ushort> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ushort>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // Each repeat of field 1 reaches this case again and overwrites the value
                        // decoded before it.
                        var tmp_Value = reader.ReadUInt16();
                        obj.Value = tmp_Value;
                        break;
                    }
                default:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ushort>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ushort>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Appends each field 1 value, unpacked or packed, to obj or to a list created on first need;
    /// other fields are skipped.
    /// </summary>
    private static List<ushort> Read(List<ushort> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (!(obj != null)) { var tmp = new List<ushort>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        if (obj == null) { obj = new List<ushort>(); }
                        // Unpacked values are consumed here for as long as consecutive headers
                        // repeat field 1; packed data goes to the else branch.
                        if (reader.WireType != WireType.String)
                        {
                            var field_Local = reader.FieldNumber;
                            do { obj.Add(reader.ReadUInt16()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            var token_Local = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { obj.Add(reader.ReadUInt16()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (!(obj != null)) { var tmp = new List<ushort>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // With nothing read and obj null, a new empty list is created and registered before
        // returning.
        if (!(obj != null)) { var tmp = new List<ushort>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Reads field 1 values into the contract's uint array, merging each decoded run after any
    /// elements the array already holds.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<uint[]> Read(Battlehub.RTSL.PrimitiveContract<uint[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<uint[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // Reading the existing array first is what lets several runs of field 1 in
                        // one message accumulate instead of replacing each other.
                        var tmp_Value = obj.Value;
                        uint[] tmp_tmp_Value;
                        {
                            var tmp_new = new List<uint>();
                            if (reader.WireType != WireType.String)
                            {
                                var field_Local = reader.FieldNumber;
                                do { tmp_new.Add(reader.ReadUInt32()); }
                                while (reader.TryReadFieldHeader(field_Local));
                            }
                            else
                            {
                                var token_Local = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader)) { tmp_new.Add(reader.ReadUInt32()); }
                                ProtoReader.EndSubItem(token_Local, reader);
                            }
                            {
                                // Example: an old array [4] and a run of [5, 6] give old_count 1
                                // and new_count 2, so the new array is [4, 5, 6].
                                var new_count = tmp_new.Count;
                                var old_count = tmp_Value == null ? 0 : tmp_Value.Length;
                                var has_old = old_count != 0;
                                var old_Value = tmp_Value;
                                tmp_Value = new uint[old_count + new_count];
                                if (has_old) { old_Value.CopyTo(tmp_Value, 0); }
                                tmp_new.CopyTo(tmp_Value, old_count);
                                tmp_tmp_Value = tmp_Value;
                            }
                        }
                        // Value is swapped for the new array; no existing array is modified.
                        if (tmp_tmp_Value != null) { obj.Value = tmp_tmp_Value; }
                        break;
                    }
                default:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<uint[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // A message with no fields yields a new, registered contract.
        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<uint[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Reads one uint from field 1, keeping only the last occurrence; when the field is absent,
    /// Value is never assigned.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<uint> Read(Battlehub.RTSL.PrimitiveContract<uint> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // The contract is created before reading so the decoded value has
                        // somewhere to go even when obj was null.
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<uint>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        var tmp_Value = reader.ReadUInt32();
                        obj.Value = tmp_Value;
                        break;
                    }
                default:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<uint>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<uint>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Reads a List&lt;uint&gt; message by appending each field 1 value in wire order, accepting
    /// either one header per value or a packed block.
    /// </summary>
    private static List<uint> Read(List<uint> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (!(obj != null)) { var tmp = new List<uint>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        if (obj == null) { obj = new List<uint>(); }
                        // Unpacked form, one header per value, is what the List<uint> writer above
                        // produces.
                        if (reader.WireType != WireType.String)
                        {
                            var field_Local = reader.FieldNumber;
                            do { obj.Add(reader.ReadUInt32()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            var token_Local = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { obj.Add(reader.ReadUInt32()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (!(obj != null)) { var tmp = new List<uint>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // Returns a registered empty list when the message was empty and obj was null.
        if (!(obj != null)) { var tmp = new List<uint>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Reads field 1 values into the contract's ulong array, building a new array that holds the
    /// old elements and then the newly decoded ones.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<ulong[]> Read(Battlehub.RTSL.PrimitiveContract<ulong[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ulong[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // The existing array is kept so its elements end up ahead of those decoded
                        // in this run.
                        var tmp_Value = obj.Value;
                        ulong[] tmp_tmp_Value;
                        {
                            var tmp_new = new List<ulong>();
                            if (reader.WireType != WireType.String)
                            {
                                var field_Local = reader.FieldNumber;
                                do { tmp_new.Add(reader.ReadUInt64()); }
                                while (reader.TryReadFieldHeader(field_Local));
                            }
                            else
                            {
                                var token_Local = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader)) { tmp_new.Add(reader.ReadUInt64()); }
                                ProtoReader.EndSubItem(token_Local, reader);
                            }
                            {
                                // Example: an old array of length 0 gives has_old false, so only
                                // the decoded values are copied, starting at index 0.
                                var new_count = tmp_new.Count;
                                var old_count = tmp_Value == null ? 0 : tmp_Value.Length;
                                var has_old = old_count != 0;
                                var old_Value = tmp_Value;
                                tmp_Value = new ulong[old_count + new_count];
                                if (has_old) { old_Value.CopyTo(tmp_Value, 0); }
                                tmp_new.CopyTo(tmp_Value, old_count);
                                tmp_tmp_Value = tmp_Value;
                            }
                        }
                        // The merged array replaces Value in one assignment.
                        if (tmp_tmp_Value != null) { obj.Value = tmp_tmp_Value; }
                        break;
                    }
                default:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ulong[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // A message with no fields still produces a contract object rather than null.
        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ulong[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Reads one ulong from field 1 into Value; repeated fields overwrite each other and a missing
    /// field leaves Value as constructed or as passed in.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<ulong> Read(Battlehub.RTSL.PrimitiveContract<ulong> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ulong>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // ReadUInt64 reads the varint unsigned, so values written above
                        // long.MaxValue come back unchanged.
                        var tmp_Value = reader.ReadUInt64();
                        obj.Value = tmp_Value;
                        break;
                    }
                default:
                    {
                        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ulong>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        if (!(obj != null)) { var tmp = new Battlehub.RTSL.PrimitiveContract<ulong>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Reads a List&lt;ulong&gt; message by appending each field 1 value to obj or to a newly
    /// created list, skipping every other field.
    /// </summary>
    private static List<ulong> Read(List<ulong> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (!(obj != null)) { var tmp = new List<ulong>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        if (obj == null) { obj = new List<ulong>(); }
                        // Consecutive field 1 headers are read in this branch until a different
                        // field or the end of the message appears.
                        if (reader.WireType != WireType.String)
                        {
                            var field_Local = reader.FieldNumber;
                            do { obj.Add(reader.ReadUInt64()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            var token_Local = ProtoReader.StartSubItem(reader);
                            // Packed ulong varints are read until the length given by the block's
                            // prefix is used up.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { obj.Add(reader.ReadUInt64()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (!(obj != null)) { var tmp = new List<ulong>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // An empty message with a null obj still returns a new, registered empty list.
        if (!(obj != null)) { var tmp = new List<ulong>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    #endregion
}
