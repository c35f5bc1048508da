using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Reads one PrimitiveContract message. The field tag of each sub-message decides which
    /// concrete PrimitiveContract&lt;T&gt; the result becomes. b may arrive null or already typed,
    /// and the returned reference can differ from b, so callers must use the return value. Tags 16
    /// to 45 are part of the saved-data format: renumbering or reusing one would make existing
    /// saves load as a different wrapped type.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract Read(Battlehub.RTSL.PrimitiveContract b, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields 0 at the end of the current message, so the loop stops at the
        // boundary of the enclosing sub-item rather than at the end of the whole stream.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            global::ProtoBuf.SubItemToken token;
            // Tags come in pairs. Each even tag holds an array of a type and the following odd tag
            // holds a single value of that type, e.g. 24 is int[] and 25 is int. Every case
            // follows the same three steps (retype, register and merge, read the sub-message), so
            // a new wrapped type needs its own pair of tags and all three steps.
            switch (num)
            {
                case 16:
                    // Retyping happens only when b already exists as some other type. A null b
                    // skips this block. A b that already matches, for example when the same tag
                    // appears twice, is read into in place.
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<bool[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<bool[]>();
                        // The new instance is registered with the reader before anything is merged
                        // into it. That way, reference tracking sees the object that will actually
                        // be returned, not the one being replaced.
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        // Merge copies the state already read into b onto the new subtype
                        // instance, so values from earlier fields survive the change of type. If a
                        // later field carries a different subtype tag, b is retyped again and
                        // carries the earlier state along.
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    // The payload is a length-prefixed sub-message. StartSubItem limits reading to
                    // it, and the matching EndSubItem moves the reader past its end. Every
                    // StartSubItem must be paired with EndSubItem on the same token, or the outer
                    // loop would read the rest of the sub-message as its own fields.
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The cast cannot fail here: b is either null or, after the block above,
                    // exactly this subtype. When b is null, the subtype reader receives null and
                    // whatever it returns becomes b.
                    b = Read((Battlehub.RTSL.PrimitiveContract<bool[]>)b, source);
                    // Must run even if the sub-message was empty, so the reader's position and
                    // depth return to this message before the next header is read.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 17:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<bool>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<bool>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<bool>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 18:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<char[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<char[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<char[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 19:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<char>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<char>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<char>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 20:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<byte[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<byte[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<byte[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 21:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<byte>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<byte>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<byte>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 22:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<short[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<short[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<short[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 23:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<short>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<short>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<short>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 24:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<int[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<int[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<int[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 25:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<int>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<int>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<int>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 26:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<long[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<long[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<long[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 27:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<long>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<long>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<long>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 28:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<ushort[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<ushort[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<ushort[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 29:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<ushort>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<ushort>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<ushort>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 30:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<uint[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<uint[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<uint[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 31:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<uint>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<uint>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<uint>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 32:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<ulong[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<ulong[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<ulong[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 33:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<ulong>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<ulong>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<ulong>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 34:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<string[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<string[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<string[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 35:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<string>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<string>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<string>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 36:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<float[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<float[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<float[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 37:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<float>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<float>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<float>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 38:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<double[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<double[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<double[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 39:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<double>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<double>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<double>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 40:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<decimal[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<decimal[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<decimal[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 41:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<decimal>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<decimal>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<decimal>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 42:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 43:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 44:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 45:
                    if (b != null && !(b is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>))
                    {
                        var created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        b = (Battlehub.RTSL.PrimitiveContract)global::ProtoBuf.ProtoReader.Merge(source, b, created);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    b = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>)b, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Unknown tags are skipped rather than rejected. Data written with tags this
                // reader does not handle still loads, as long as a known subtype tag has already
                // given b a value.
                default:
                    // With no instance yet, there is nothing to attach the field to. This reader
                    // never creates a base PrimitiveContract itself, so an unknown tag arriving
                    // before any known one ends the read with an exception.
                    if (b == null)
                    {
                        TypeModel.ThrowCannotCreateInstance(typeof(Battlehub.RTSL.PrimitiveContract));
                        b = null;
                    }
                    // SkipField uses the wire type from the header just read to step over the
                    // value, whatever its length.
                    source.SkipField();
                    continue;
            }
        }
        // An empty message read with b passed in as null reaches here with b still null. That case
        // is reported as an exception instead of returning null.
        if (b == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(Battlehub.RTSL.PrimitiveContract));
            b = null;
        }
        // This is either the caller's instance, read into in place, or a new subtype instance that
        // replaced it and carries its merged state.
        return b;
    }
}
