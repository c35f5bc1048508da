/*
 * Converts string, float, double and decimal values, their arrays and lists, and a color type
 * between objects and the protocol-buffers wire format, with one hand-written Write and Read
 * overload per type. Each PrimitiveContract wraps one value in field 1, and each List writes its
 * items as repeated field 1 entries. Every Read loops over field headers until the reader reports
 * 0, creates and registers the target on first use, skips unknown fields, and returns a non-null
 * instance even for an empty message. Array readers append to any existing Value rather than
 * replacing it, and float and double readers accept both packed and unpacked encodings.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSL;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class RTSLTypeModel : TypeModel
    {
        /// <summary>
        /// Reads a wrapped string array. A null i means the caller wants a new instance, while a
        /// non-null i is filled in place. Field 1 entries are appended to whatever Value already
        /// holds.
        /// </summary>
        private static PrimitiveContract<string[]> Read(PrimitiveContract<string[]> i, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. The loop also runs for each later header, so several separate runs of
            // field 1 all get collected.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Any field number other than 1 is skipped, so data written with extra fields can
                // still be read. The instance is still created first, so the result is non-null.
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<string[]>();
                        // NoteObject registers the new instance with the reader's reference
                        // tracking as soon as it exists, before any of its content is read.
                        ProtoReader.NoteObject(i, source);
                    }
                    // SkipField consumes the payload of the unknown field according to its wire
                    // type, so the next ReadFieldHeader starts at a real header.
                    source.SkipField();
                }
                else
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<string[]>();
                        ProtoReader.NoteObject(i, source);
                    }
                    // The existing array is kept so that the values read now can be appended after
                    // it instead of overwriting it.
                    string[] oldVal = i.Value;
                    string[] array;
                    List<string> list = new List<string>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // The new array is sized as old length plus newly read count. For example, an
                    // old Value of 2 strings plus 3 read strings gives a 5-slot array, with the
                    // old items at 0..1 and the new ones at 2..4.
                    int num2 = ((oldVal != null) ? oldVal.Length : 0);
                    fieldNumber = num2;
                    array = new string[num2 + list.Count];
                    if (fieldNumber != 0)
                    {
                        oldVal.CopyTo(array, 0);
                    }
                    // The reused fieldNumber variable now holds the old length, which is the
                    // offset where the new items begin.
                    list.CopyTo(array, fieldNumber);
                    if (array != null)
                    {
                        i.Value = array;
                    }
                }
            }
            // An empty message, or one with only unknown fields, still yields a fresh registered
            // instance rather than null.
            if (i == null)
            {
                i = new PrimitiveContract<string[]>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes a wrapped string as field 1, length-delimited, and only when it is non-null.
        /// </summary>
        private static void Write(PrimitiveContract<string> i, ProtoWriter writer)
        {
            // Only the exact PrimitiveContract<string> type is accepted. A derived type makes
            // ThrowUnexpectedSubtype raise an exception rather than write partial data.
            if (((object)i).GetType() != typeof(PrimitiveContract<string>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<string>), ((object)i).GetType());
            }
            else
            {
                string value = i.Value;
                // A null string writes nothing, so reading it back leaves Value at the reader's
                // default. An empty string is non-null and is written.
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
        }

        /// <summary>
        /// Reads a wrapped string. If field 1 appears more than once, the last occurrence wins,
        /// because each read overwrites Value.
        /// </summary>
        private static PrimitiveContract<string> Read(PrimitiveContract<string> i, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<string>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<string>();
                        ProtoReader.NoteObject(i, source);
                    }
                    // A null result from ReadString leaves any previous Value in place.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        i.Value = text;
                    }
                }
            }
            // Guarantees a non-null return when no field was present.
            if (i == null)
            {
                i = new PrimitiveContract<string>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes each list item as its own field 1 entry with a string wire type. There is no
        /// packing, because strings are length-delimited and cannot be packed.
        /// </summary>
        private static void Write(List<string> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(List<string>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(List<string>), ((object)i).GetType());
            }
            else
            {
                // An empty list writes no bytes at all, which the matching Read turns back into an
                // empty list.
                foreach (string item in i)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(item, writer);
                }
            }
        }

        /// <summary>
        /// Reads a string list. Items from field 1 are added to the given list, or to a new one if
        /// i is null, so a pre-filled list keeps its existing entries.
        /// </summary>
        private static List<string> Read(List<string> i, ProtoReader source)
        {
            int num;
            // Each pass either skips an unknown field or drains one contiguous run of field 1
            // entries.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new List<string>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                    continue;
                }
                if (i == null)
                {
                    i = new List<string>();
                    ProtoReader.NoteObject(i, source);
                }
                if (i == null)
                {
                    i = new List<string>();
                }
                // FieldNumber is captured before the loop so TryReadFieldHeader can test later
                // headers against it. Example: three consecutive field 1 headers give three Add
                // calls in one inner loop.
                int fieldNumber = source.FieldNumber;
                do
                {
                    i.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            // An input with no fields returns an empty registered list.
            if (i == null)
            {
                i = new List<string>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes a wrapped float array unpacked, each element with its own field 1 header and a
        /// 4-byte Fixed32 payload.
        /// </summary>
        private static void Write(PrimitiveContract<float[]> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(PrimitiveContract<float[]>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<float[]>), ((object)i).GetType());
            }
            else
            {
                float[] value = i.Value;
                if (value != null)
                {
                    // Zero elements are written like any other value, so positions are kept. A
                    // null array writes nothing, and an empty array also writes nothing.
                    foreach (float value2 in value)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                        ProtoWriter.WriteSingle(value2, writer);
                    }
                }
            }
        }

        /// <summary>
        /// Reads a wrapped float array from either the unpacked form this file writes or a packed
        /// block, appending to any existing Value.
        /// </summary>
        private static PrimitiveContract<float[]> Read(PrimitiveContract<float[]> i, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<float[]>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<float[]>();
                        ProtoReader.NoteObject(i, source);
                    }
                    float[] oldVal = i.Value;
                    float[] array;
                    List<float> list = new List<float>();
                    int fieldNumber;
                    // A wire type of String on field 1 means a packed block: one length prefix
                    // followed by raw Fixed32 values. Any other wire type is treated as one
                    // unpacked element per header.
                    if (source.WireType != WireType.String)
                    {
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadSingle());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // StartSubItem limits reading to the packed block's length. HasSubValue
                        // then reports whether another Fixed32 value remains inside it, and
                        // EndSubItem must be called with the same token to return to the outer
                        // message.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                        {
                            list.Add(source.ReadSingle());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    // Same merge as the string array: for example, 1 existing float plus 4 read
                    // values becomes a 5-element array with the old value first.
                    int num2 = ((oldVal != null) ? oldVal.Length : 0);
                    fieldNumber = num2;
                    array = new float[num2 + list.Count];
                    if (fieldNumber != 0)
                    {
                        oldVal.CopyTo(array, 0);
                    }
                    list.CopyTo(array, fieldNumber);
                    if (array != null)
                    {
                        i.Value = array;
                    }
                }
            }
            if (i == null)
            {
                i = new PrimitiveContract<float[]>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes a wrapped float as field 1 Fixed32, skipping the value 0 so that defaults take no
        /// space.
        /// </summary>
        private static void Write(PrimitiveContract<float> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(PrimitiveContract<float>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<float>), ((object)i).GetType());
            }
            else
            {
                float value = i.Value;
                // Because 0 is omitted, reading an empty message gives Value 0 again through the
                // type's default. NaN compares unequal to 0 and is therefore written.
                if (value != 0f)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(value, writer);
                }
            }
        }

        /// <summary>
        /// Reads a wrapped float. A repeated field 1 overwrites Value, so the last one read is
        /// kept.
        /// </summary>
        private static PrimitiveContract<float> Read(PrimitiveContract<float> i, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<float>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<float>();
                        ProtoReader.NoteObject(i, source);
                    }
                    // ReadSingle reads a float from the current field's payload. Unlike the array
                    // readers, this path has no packed branch.
                    float num2 = source.ReadSingle();
                    i.Value = num2;
                }
            }
            if (i == null)
            {
                i = new PrimitiveContract<float>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes a float list unpacked, each item under its own field 1 header as Fixed32.
        /// </summary>
        private static void Write(List<float> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(List<float>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(List<float>), ((object)i).GetType());
            }
            else
            {
                // Every item, including 0, is written, so the element count survives a round trip.
                foreach (float item in i)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(item, writer);
                }
            }
        }

        /// <summary>
        /// Reads a float list into i, or into a new list, accepting both unpacked runs and packed
        /// blocks under field 1.
        /// </summary>
        private static List<float> Read(List<float> i, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new List<float>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                    continue;
                }
                if (i == null)
                {
                    i = new List<float>();
                    ProtoReader.NoteObject(i, source);
                }
                if (i == null)
                {
                    i = new List<float>();
                }
                // Unpacked form: the values are read one per header, and TryReadFieldHeader keeps
                // consuming matching headers until a different field or the end.
                if (source.WireType != WireType.String)
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        i.Add(source.ReadSingle());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // The continue returns to the outer loop, so a later packed or unpacked run of
                    // field 1 is also appended.
                    continue;
                }
                // Packed form: the values inside one length-delimited block are read until
                // HasSubValue reports the block is exhausted.
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                {
                    i.Add(source.ReadSingle());
                }
                ProtoReader.EndSubItem(token, source);
            }
            if (i == null)
            {
                i = new List<float>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes a wrapped double array unpacked, with one field 1 header per element and an
        /// 8-byte Fixed64 payload.
        /// </summary>
        private static void Write(PrimitiveContract<double[]> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(PrimitiveContract<double[]>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<double[]>), ((object)i).GetType());
            }
            else
            {
                double[] value = i.Value;
                if (value != null)
                {
                    foreach (double value2 in value)
                    {
                        // Fixed64 must match the reader's HasSubValue(WireType.Fixed64) check when
                        // the data arrives packed, and the 8-byte width otherwise.
                        ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, writer);
                        ProtoWriter.WriteDouble(value2, writer);
                    }
                }
            }
        }

        /// <summary>
        /// Reads a wrapped double array with the same append-and-merge scheme as the float array,
        /// using 8-byte values.
        /// </summary>
        private static PrimitiveContract<double[]> Read(PrimitiveContract<double[]> i, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<double[]>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<double[]>();
                        ProtoReader.NoteObject(i, source);
                    }
                    double[] oldVal = i.Value;
                    double[] array;
                    List<double> list = new List<double>();
                    int fieldNumber;
                    // WireType.String marks a packed block; any other wire type means separate
                    // headers per value.
                    if (source.WireType != WireType.String)
                    {
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadDouble());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each step inside the block consumes one Fixed64 double. The loop stops
                        // when the block length is used up.
                        while (ProtoReader.HasSubValue(WireType.Fixed64, source))
                        {
                            list.Add(source.ReadDouble());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    // Example: no existing Value and 3 doubles read gives a 3-element array. A
                    // second run of field 1 with 2 doubles then grows it to 5.
                    int num2 = ((oldVal != null) ? oldVal.Length : 0);
                    fieldNumber = num2;
                    array = new double[num2 + list.Count];
                    if (fieldNumber != 0)
                    {
                        oldVal.CopyTo(array, 0);
                    }
                    list.CopyTo(array, fieldNumber);
                    if (array != null)
                    {
                        i.Value = array;
                    }
                }
            }
            if (i == null)
            {
                i = new PrimitiveContract<double[]>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes a wrapped double as field 1 Fixed64 only when it differs from 0.0. A zero value
        /// produces an empty message.
        /// </summary>
        private static void Write(PrimitiveContract<double> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(PrimitiveContract<double>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<double>), ((object)i).GetType());
            }
            else
            {
                double value = i.Value;
                // An omitted 0.0 is recovered on read as the default value of the new instance.
                if (value != 0.0)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, writer);
                    ProtoWriter.WriteDouble(value, writer);
                }
            }
        }

        /// <summary>
        /// Reads a wrapped double. The last field 1 seen is the value kept, and other fields are
        /// skipped.
        /// </summary>
        private static PrimitiveContract<double> Read(PrimitiveContract<double> i, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<double>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<double>();
                        ProtoReader.NoteObject(i, source);
                    }
                    double num2 = source.ReadDouble();
                    i.Value = num2;
                }
            }
            if (i == null)
            {
                i = new PrimitiveContract<double>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes each double in the list as a separate field 1 Fixed64 entry, never packed.
        /// </summary>
        private static void Write(List<double> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(List<double>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(List<double>), ((object)i).GetType());
            }
            else
            {
                foreach (double item in i)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, writer);
                    ProtoWriter.WriteDouble(item, writer);
                }
            }
        }

        /// <summary>
        /// Reads a double list, appending to i when it is supplied. Both packed and unpacked runs
        /// of field 1 add to the same list in reading order.
        /// </summary>
        private static List<double> Read(List<double> i, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new List<double>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                    continue;
                }
                if (i == null)
                {
                    i = new List<double>();
                    ProtoReader.NoteObject(i, source);
                }
                if (i == null)
                {
                    i = new List<double>();
                }
                // The non-packed branch reads values until the next header is no longer field 1,
                // then returns to the outer loop through the continue.
                if (source.WireType != WireType.String)
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        i.Add(source.ReadDouble());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Fixed64, source))
                {
                    i.Add(source.ReadDouble());
                }
                ProtoReader.EndSubItem(token, source);
            }
            if (i == null)
            {
                i = new List<double>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes a wrapped decimal array, with each element as its own field 1 entry.
        /// BclHelpers.WriteDecimal frames the decimal as a nested message, so the header carries
        /// WireType.String.
        /// </summary>
        private static void Write(PrimitiveContract<decimal[]> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(PrimitiveContract<decimal[]>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<decimal[]>), ((object)i).GetType());
            }
            else
            {
                decimal[] value = i.Value;
                if (value != null)
                {
                    foreach (decimal num in value)
                    {
                        // Decimals are never packed here: each one needs its own header because
                        // each is a separate sub-message.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        BclHelpers.WriteDecimal(num, writer);
                    }
                }
            }
        }

        /// <summary>
        /// Reads a wrapped decimal array. Field 1 entries are each decoded as a nested decimal
        /// message and appended after any existing Value.
        /// </summary>
        private static PrimitiveContract<decimal[]> Read(PrimitiveContract<decimal[]> i, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<decimal[]>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<decimal[]>();
                        ProtoReader.NoteObject(i, source);
                    }
                    decimal[] oldVal = i.Value;
                    decimal[] array;
                    List<decimal> list = new List<decimal>();
                    // There is no packed branch, because each decimal arrives as its own
                    // length-delimited entry under a repeated field 1 header.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        list.Add(BclHelpers.ReadDecimal(source));
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // The merge keeps old decimals first. For example, 2 old and 1 new give a
                    // 3-element array with the new decimal at index 2.
                    int num2 = ((oldVal != null) ? oldVal.Length : 0);
                    fieldNumber = num2;
                    array = new decimal[num2 + list.Count];
                    if (fieldNumber != 0)
                    {
                        oldVal.CopyTo(array, 0);
                    }
                    list.CopyTo(array, fieldNumber);
                    if (array != null)
                    {
                        i.Value = array;
                    }
                }
            }
            if (i == null)
            {
                i = new PrimitiveContract<decimal[]>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes a wrapped decimal as a field 1 sub-message, omitting it when the value equals
        /// default(decimal), which is zero.
        /// </summary>
        private static void Write(PrimitiveContract<decimal> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(PrimitiveContract<decimal>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<decimal>), ((object)i).GetType());
            }
            else
            {
                decimal value = i.Value;
                // A decimal zero with a different scale, such as 0.00m, compares equal to
                // default(decimal) and is also omitted. It therefore reads back as the default
                // zero.
                if (value != default(decimal))
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    BclHelpers.WriteDecimal(value, writer);
                }
            }
        }

        /// <summary>
        /// Reads a wrapped decimal through BclHelpers.ReadDecimal, keeping the last field 1 value.
        /// </summary>
        private static PrimitiveContract<decimal> Read(PrimitiveContract<decimal> i, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<decimal>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<decimal>();
                        ProtoReader.NoteObject(i, source);
                    }
                    // ReadDecimal consumes the whole nested decimal message, so the outer loop
                    // resumes at the next header of this message.
                    decimal num2 = BclHelpers.ReadDecimal(source);
                    i.Value = num2;
                }
            }
            if (i == null)
            {
                i = new PrimitiveContract<decimal>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes each decimal in the list as its own field 1 sub-message, zero values included.
        /// </summary>
        private static void Write(List<decimal> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(List<decimal>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(List<decimal>), ((object)i).GetType());
            }
            else
            {
                foreach (decimal item in i)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    BclHelpers.WriteDecimal(item, writer);
                }
            }
        }

        /// <summary>
        /// Reads a decimal list, adding one element per field 1 entry to i or to a new list.
        /// </summary>
        private static List<decimal> Read(List<decimal> i, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new List<decimal>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                    continue;
                }
                if (i == null)
                {
                    i = new List<decimal>();
                    ProtoReader.NoteObject(i, source);
                }
                if (i == null)
                {
                    i = new List<decimal>();
                }
                // Each inner iteration decodes one nested decimal, and TryReadFieldHeader
                // continues only while the next header is field 1 again.
                int fieldNumber = source.FieldNumber;
                do
                {
                    i.Add(BclHelpers.ReadDecimal(source));
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            if (i == null)
            {
                i = new List<decimal>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes a wrapped PersistentColor array. Each non-null element becomes a field 1
        /// sub-message whose body comes from the PersistentColor overload of Write.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentColor[]> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(PrimitiveContract<PersistentColor[]>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentColor[]>), ((object)i).GetType());
            }
            else
            {
                PersistentColor[] value = i.Value;
                if (value != null)
                {
                    foreach (PersistentColor persistentColor in value)
                    {
                        // Null elements are skipped with no placeholder, so the array shrinks on a
                        // round trip. For example, [a, null, b] is written as two entries and
                        // reads back as a 2-element array.
                        if (persistentColor != null)
                        {
                            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                            // StartSubItem opens a length-prefixed section for the element.
                            // EndSubItem must follow with the same token so the length can be
                            // completed.
                            SubItemToken token = ProtoWriter.StartSubItem(persistentColor, writer);
                            Write(persistentColor, writer);
                            ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads a wrapped PersistentColor array. Each field 1 entry is a nested message decoded
        /// into a new color and appended after any existing Value.
        /// </summary>
        private static PrimitiveContract<PersistentColor[]> Read(PrimitiveContract<PersistentColor[]> i, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<PersistentColor[]>();
                        ProtoReader.NoteObject(i, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (i == null)
                    {
                        i = new PrimitiveContract<PersistentColor[]>();
                        ProtoReader.NoteObject(i, source);
                    }
                    PersistentColor[] oldVal = i.Value;
                    PersistentColor[] array;
                    List<PersistentColor> list = new List<PersistentColor>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each element is read inside its own sub-item. Passing null asks the
                        // PersistentColor overload of Read to create the element, and EndSubItem
                        // then moves the reader past that element's bytes.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        PersistentColor item = Read((PersistentColor)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // Same growth rule as the other arrays: the old length becomes the offset at
                    // which the newly read colors are copied in.
                    int num2 = ((oldVal != null) ? oldVal.Length : 0);
                    fieldNumber = num2;
                    array = new PersistentColor[num2 + list.Count];
                    if (fieldNumber != 0)
                    {
                        oldVal.CopyTo(array, 0);
                    }
                    list.CopyTo(array, fieldNumber);
                    if (array != null)
                    {
                        i.Value = array;
                    }
                }
            }
            if (i == null)
            {
                i = new PrimitiveContract<PersistentColor[]>();
                ProtoReader.NoteObject(i, source);
            }
            return i;
        }

        /// <summary>
        /// Writes a wrapped PersistentColor as a single field 1 sub-message when it is non-null. A
        /// null value produces an empty message.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentColor> i, ProtoWriter writer)
        {
            if (((object)i).GetType() != typeof(PrimitiveContract<PersistentColor>))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentColor>), ((object)i).GetType());
            }
            else
            {
                PersistentColor value = i.Value;
                if (value != null)
                {
                    // The field header with WireType.String must come before StartSubItem, because
                    // the sub-item supplies the length prefix that goes with that header.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }
