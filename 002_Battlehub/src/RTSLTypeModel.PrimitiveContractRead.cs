/*
 * Reads a PrimitiveContract message from a protobuf stream, turning it into one of thirty closed
 * PrimitiveContract<T> types chosen by field tags 16 to 45, one for each array or single-value
 * form of fifteen element types. A single loop reads field headers until the message ends. For
 * each known tag it may swap value for a new instance of that subtype, moving earlier state across
 * with ProtoReader.Merge. It then passes the length-bounded sub-message to the Read overload for
 * that static type. Unknown tags are skipped, but only once value exists. If value is still null
 * at the end, an exception is raised instead of returning null.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Reads one PrimitiveContract message. The field tag of each sub-message decides which
    /// concrete PrimitiveContract&lt;T&gt; the result becomes. value may arrive null or already typed,
    /// and the returned reference can differ from value, so callers must use the return value. Tags 16
    /// to 45 are part of the saved-data format: renumbering or reusing one would make existing
    /// saves load as a different wrapped type.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract Read(Battlehub.RTSL.PrimitiveContract value, global::ProtoBuf.ProtoReader source)
    {
        // Holds only the field number. The wire type from the same header stays inside source,
        // where StartSubItem and SkipField use it later.
        int num;
        // ReadFieldHeader returns 0 when the current message or stream runs out, so the loop stops
        // at the boundary the caller set up. Fields are handled in the order they arrive. For
        // example, a length-prefixed sub-message written under tag 25 starts with the header
        // varint 202, which is (25 << 3) | 2, so num becomes 25.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Shared by every case. Each case assigns it and ends it with EndSubItem within the
            // same pass, so no token carries over to the next header.
            global::ProtoBuf.SubItemToken token;
            // Tags are paired by element type: the even tag selects the array form and the
            // following odd tag the single value. For example, 24 selects int[] and 25 selects
            // int. Any number outside 16 to 45 falls through to default.
            switch (num)
            {
                // Tag 16 wraps bool[]. Every later case repeats this same template with only the
                // type argument changed, so a change to retyping, NoteObject or sub-item handling
                // has to be made in all thirty cases alike.
                case 16:
                    // Retyping happens only when value already exists as some other type. A null value
                    // skips this block. A value that already matches, for example when the same tag
                    // appears twice, is read into in place.
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<bool[]>))
                    {
                        // created starts empty and is only the target for Merge. Nothing from the
                        // sub-message that follows has been read into it yet.
                        var created = new Battlehub.RTSL.PrimitiveContract<bool[]>();
                        // Hands created to source's object tracking before Merge and before any of
                        // this sub-message is read, so the new instance is registered with the
                        // reader from the start.
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        // Merge copies the state already read into value onto the new subtype
                        // instance, so values from earlier fields survive the change of type. If a
                        // later field carries a different subtype tag, value is retyped again and
                        // carries the earlier state along.
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    // StartSubItem limits source to this sub-message's bytes. Inside the nested
                    // Read, ReadFieldHeader then returns 0 at the sub-message's end and does not
                    // run into the next field of the outer message.
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The cast cannot fail here: value is either null or, after the block above,
                    // exactly this subtype. When value is null, the subtype reader receives null and
                    // whatever it returns becomes value.
                    value = Read((Battlehub.RTSL.PrimitiveContract<bool[]>)value, source);
                    // Restores the outer limit and checks that the nested reader stopped exactly
                    // at the sub-message boundary. It must be paired with the token from
                    // StartSubItem in the same case, or the outer loop would continue from the
                    // wrong position.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Returns to the header loop. No case falls through, and a message can carry
                    // several subtype tags one after another, each applied to the running value.
                    continue;
                // Tag 17 wraps a single bool. A value left as PrimitiveContract<bool[]> by tag 16
                // fails the is test below, because the two are different closed types of one
                // generic class, so it is merged into a new PrimitiveContract<bool>.
                case 17:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<bool>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<bool>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<bool>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 18 and 19 select char[] and char. They follow the same even-array,
                // odd-value pairing as 16 and 17.
                case 18:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<char[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<char[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<char[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 19:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<char>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<char>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<char>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 20 and 21 select byte[] and byte. Which overload the typed Read call below
                // binds to is fixed by the cast's static type at compile time, not by the runtime
                // type of value.
                case 20:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<byte[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<byte[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<byte[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 21:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<byte>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<byte>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<byte>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 22 and 23 select short[] and short. Only the type argument differs from the
                // other cases; the tag number is the sole thing that tells the two forms apart in
                // the data.
                case 22:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<short[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<short[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<short[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 23:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<short>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<short>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<short>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 24 and 25 select int[] and int.
                case 24:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<int[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<int[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<int[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Worked trace: value arrives null, and the message holds tag 25 and then tag 35.
                // At tag 25 the retyping block is skipped, and the int reader's result, say X,
                // becomes value. At tag 35, X is not a PrimitiveContract<string>, so a new one is
                // created, X's state is merged into it, and the string sub-message is read into
                // it. The method returns that string contract, not X.
                case 25:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<int>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<int>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<int>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 26 and 27 select long[] and long.
                case 26:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<long[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<long[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<long[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 27:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<long>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<long>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<long>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 28 and 29 select ushort[] and ushort, starting the unsigned run that
                // continues through tag 33.
                case 28:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<ushort[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<ushort[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<ushort[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 29:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<ushort>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<ushort>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<ushort>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 30 and 31 select uint[] and uint.
                case 30:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<uint[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<uint[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<uint[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 31:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<uint>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<uint>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<uint>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 32 and 33 select ulong[] and ulong. That completes the integer element
                // types before strings begin at 34.
                case 32:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<ulong[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<ulong[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<ulong[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 33:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<ulong>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<ulong>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<ulong>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 34 and 35 select string[] and string. The null checks in this method
                // concern value, the contract object itself, not the string or array wrapped
                // inside it.
                case 34:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<string[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<string[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<string[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 35:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<string>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<string>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<string>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 36 and 37 select float[] and float, followed by double at 38 and 39.
                case 36:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<float[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<float[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<float[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 37:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<float>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<float>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<float>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 38 and 39 select double[] and double.
                case 38:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<double[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<double[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<double[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 39:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<double>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<double>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<double>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 40 and 41 select decimal[] and decimal, the last of the built-in element
                // types before the project's own structs.
                case 40:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<decimal[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<decimal[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<decimal[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 41:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<decimal>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<decimal>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<decimal>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 42 and 43 select arrays and single values of
                // Battlehub.RTSL.PersistentColor. The retyping and sub-item steps are the same as
                // for the built-in types.
                case 42:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 43:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tags 44 and 45 select PersistentVector4[] and PersistentVector4, the last pair
                // handled here. A new element type would need a fresh pair of tags above 45.
                case 44:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Tag 45 is the highest tag this reader recognises. Anything above it is skipped
                // in default, or raises an exception there if value is still null.
                case 45:
                    if (value != null && !(value is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    value = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>)value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Unknown tags are skipped rather than rejected. Data written with tags this
                // reader does not handle still loads, as long as a known subtype tag has already
                // given value an instance.
                default:
                    // A null value at an unknown tag means no known subtype tag has come first.
                    // For example, if value is null and the first field is tag 50, the exception
                    // is raised here before tag 50 is skipped, even if tag 25 follows later in the
                    // same message.
                    if (value == null)
                    {
                        // Names the base type PrimitiveContract in the report, because no concrete
                        // subtype has been chosen at this point.
                        TypeModel.ThrowCannotCreateInstance(typeof(Battlehub.RTSL.PrimitiveContract));
                        value = null;
                    }
                    // Uses the wire type from the last header to step over exactly this field's
                    // payload, whether it is a varint, fixed-width value, length-prefixed block or
                    // group. Reading then resumes at the next header.
                    source.SkipField();
                    continue;
            }
        }
        // An empty message read with value passed in as null reaches here with value still null. That case
        // is reported as an exception instead of returning null.
        if (value == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(Battlehub.RTSL.PrimitiveContract));
            value = null;
        }
        // If value arrived non-null and the message had no fields, that same object is returned
        // untouched, because neither the loop nor the null check changed it.
        return value;
    }
}
