public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Serializes a PersistentGradient as one protobuf message. Each color key becomes a repeated
  /// field 1, each alpha key a repeated field 2, and the mode goes in field 256. Only the exact
  /// PersistentGradient type is accepted. An instance of a subclass is rejected by
  /// ThrowUnexpectedSubtype before anything is written, so the writer never receives a partial
  /// message for it.
  /// </summary>
  private static void Write(UnityEngine.Battlehub.SL2.PersistentGradient obj, ProtoBuf.ProtoWriter writer){
    if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentGradient)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentGradient), obj.GetType());
    UnityEngine.Battlehub.SL2.PersistentGradientColorKey[] colorKeys = obj.colorKeys;
    // A null array writes nothing for field 1, and so does an empty array. On reading, both cases
    // leave the target's colorKeys as they already were.
    if (colorKeys != null) {
      int colorKeysIndex = 0;
      int colorKeysCount = colorKeys.Length;
      ProtoBuf.SubItemToken token;
      UnityEngine.Battlehub.SL2.PersistentGradientColorKey colorKeysItem;
      for (; colorKeysIndex < colorKeysCount; ++colorKeysIndex){
        colorKeysItem = colorKeys[colorKeysIndex];
        // Null entries are dropped instead of being encoded. An array such as [k0, null, k1] is
        // read back as two keys, so every index after a null moves down by one.
        if (colorKeysItem == null) continue;
        // Each key is a length-delimited sub-message, so its header uses WireType.String.
        // StartSubItem and EndSubItem must bracket the nested Write so the writer can produce the
        // length prefix. The token returned by StartSubItem has to be passed to the matching
        // EndSubItem.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        token = ProtoBuf.ProtoWriter.StartSubItem(colorKeysItem, writer);
        Write(colorKeysItem, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey[] alphaKeys = obj.alphaKeys;
    if (alphaKeys != null) {
      int alphaKeysIndex = 0;
      int alphaKeysCount = alphaKeys.Length;
      ProtoBuf.SubItemToken token;
      UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey alphaKeysItem;
      for (; alphaKeysIndex < alphaKeysCount; ++alphaKeysIndex){
        alphaKeysItem = alphaKeys[alphaKeysIndex];
        if (alphaKeysItem == null) continue;
        // Alpha keys follow the same rules as color keys: null entries are skipped, and each key
        // is a bracketed sub-message, here under field 2.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        token = ProtoBuf.ProtoWriter.StartSubItem(alphaKeysItem, writer);
        Write(alphaKeysItem, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    UnityEngine.GradientMode mode = obj.mode;
    // Blend is the value left unstored. A Blend gradient writes no field 256, and the reader then
    // leaves mode unchanged on the target object.
    if (mode != UnityEngine.GradientMode.Blend) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, writer);
      // The enum is written as its underlying integer with Variant encoding. Read casts it back
      // without a range check, so any integer survives the round trip.
      ProtoBuf.ProtoWriter.WriteInt32((int)mode, writer);
    }
  }
  /// <summary>
  /// Rebuilds a PersistentGradient from the fields of one message. It fills obj when one is
  /// supplied and otherwise creates a new one on the first field seen. The loop ends when
  /// ReadFieldHeader returns zero or less, which marks the end of the current message or sub-item.
  /// </summary>
  private static UnityEngine.Battlehub.SL2.PersistentGradient Read(UnityEngine.Battlehub.SL2.PersistentGradient obj, ProtoBuf.ProtoReader reader){
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
      case 1: 
        // The instance is created only when needed and is passed to NoteObject at once, so the
        // reader has it registered before any nested key is read.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradient(), reader);
        UnityEngine.Battlehub.SL2.PersistentGradientColorKey[] colorKeys = obj.colorKeys;
        UnityEngine.Battlehub.SL2.PersistentGradientColorKey[] newColorKeys;
        System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentGradientColorKey> colorKeysList = new System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentGradientColorKey>();
        // Records the field number that started this block. TryReadFieldHeader below then consumes
        // only following headers with the same number, and any other header is left for the outer
        // while loop.
        fieldNumber = reader.FieldNumber;
        do {
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Passing null makes the key reader create a new key for every element instead of
          // reusing one.
          UnityEngine.Battlehub.SL2.PersistentGradientColorKey colorKeysItem = Read((UnityEngine.Battlehub.SL2.PersistentGradientColorKey)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          colorKeysList.Add(colorKeysItem);
        } while (reader.TryReadFieldHeader(fieldNumber));
        int colorKeysCount = colorKeys == null ? 0 : colorKeys.Length;
        // Keys are appended, not replaced. With two keys already on obj and three read now, the
        // new array has length 5: the old two at indexes 0 and 1, the new three at 2 to 4. A
        // second, non-adjacent block of field 1 therefore extends the array again instead of
        // overwriting it.
        newColorKeys = new UnityEngine.Battlehub.SL2.PersistentGradientColorKey[colorKeysCount + colorKeysList.Count];
        if (colorKeysCount != 0) colorKeys.CopyTo(newColorKeys, 0);
        colorKeysList.CopyTo(newColorKeys, colorKeysCount);
        if (newColorKeys != null) obj.colorKeys = newColorKeys;
        break;
      case 2: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradient(), reader);
        UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey[] alphaKeys = obj.alphaKeys;
        UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey[] newAlphaKeys;
        System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey> alphaKeysList = new System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey>();
        fieldNumber = reader.FieldNumber;
        do {
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Each alpha key is likewise read into a new instance, and the block is appended after
          // any alpha keys obj already holds.
          UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey alphaKeysItem = Read((UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          alphaKeysList.Add(alphaKeysItem);
        } while (reader.TryReadFieldHeader(fieldNumber));
        int alphaKeysCount = alphaKeys == null ? 0 : alphaKeys.Length;
        newAlphaKeys = new UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey[alphaKeysCount + alphaKeysList.Count];
        if (alphaKeysCount != 0) alphaKeys.CopyTo(newAlphaKeys, 0);
        alphaKeysList.CopyTo(newAlphaKeys, alphaKeysCount);
        if (newAlphaKeys != null) obj.alphaKeys = newAlphaKeys;
        break;
      case 256: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradient(), reader);
        // Field 256 overwrites mode directly. If it appears more than once, the last value read
        // wins.
        obj.mode = (UnityEngine.GradientMode)reader.ReadInt32();
        break;
      default: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradient(), reader);
        // Unknown field numbers are skipped, so data carrying extra fields still loads and those
        // fields are ignored.
        reader.SkipField();
        break;
    }
    // A message with no fields still yields a new registered instance, so this method returns a
    // non-null object whenever it returns normally.
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradient(), reader);
    return obj;
  }
  private static void Write(UnityEngine.Gradient obj, ProtoBuf.ProtoWriter writer){
    // The Unity Gradient is cast to its PersistentGradient form and then encoded with the same
    // field numbers and omission rules as the PersistentGradient overload. Output from either
    // Write can therefore be read by either Read.
    UnityEngine.Battlehub.SL2.PersistentGradient writeObj = (UnityEngine.Battlehub.SL2.PersistentGradient)obj;
    // The exact-type check applies to the result of the cast, not to the Gradient passed in.
    if (writeObj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentGradient)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentGradient), writeObj.GetType());
    UnityEngine.Battlehub.SL2.PersistentGradientColorKey[] colorKeys = writeObj.colorKeys;
    if (colorKeys != null) {
      int colorKeysIndex = 0;
      int colorKeysCount = colorKeys.Length;
      ProtoBuf.SubItemToken token;
      UnityEngine.Battlehub.SL2.PersistentGradientColorKey colorKeysItem;
      for (; colorKeysIndex < colorKeysCount; ++colorKeysIndex){
        colorKeysItem = colorKeys[colorKeysIndex];
        if (colorKeysItem == null) continue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        token = ProtoBuf.ProtoWriter.StartSubItem(colorKeysItem, writer);
        Write(colorKeysItem, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey[] alphaKeys = writeObj.alphaKeys;
    if (alphaKeys != null) {
      int alphaKeysIndex = 0;
      int alphaKeysCount = alphaKeys.Length;
      ProtoBuf.SubItemToken token;
      UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey alphaKeysItem;
      for (; alphaKeysIndex < alphaKeysCount; ++alphaKeysIndex){
        alphaKeysItem = alphaKeys[alphaKeysIndex];
        if (alphaKeysItem == null) continue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        token = ProtoBuf.ProtoWriter.StartSubItem(alphaKeysItem, writer);
        Write(alphaKeysItem, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    UnityEngine.GradientMode mode = writeObj.mode;
    if (mode != UnityEngine.GradientMode.Blend) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32((int)mode, writer);
    }
  }
  /// <summary>
  /// Reads the same wire layout as the PersistentGradient reader, but works on the
  /// PersistentGradient form and casts the result back to Gradient at the end. When obj is not
  /// null, its cast form is the one filled, so any keys it already has stay in front of the keys
  /// read here.
  /// </summary>
  private static UnityEngine.Gradient Read(UnityEngine.Gradient obj, ProtoBuf.ProtoReader reader){
    UnityEngine.Battlehub.SL2.PersistentGradient actual = (UnityEngine.Battlehub.SL2.PersistentGradient)obj;
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
      case 1: 
        if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradient(), reader);
        UnityEngine.Battlehub.SL2.PersistentGradientColorKey[] colorKeys = actual.colorKeys;
        UnityEngine.Battlehub.SL2.PersistentGradientColorKey[] newColorKeys;
        System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentGradientColorKey> colorKeysList = new System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentGradientColorKey>();
        // As in the PersistentGradient reader, the captured number limits the do-while to an
        // unbroken run of field-1 headers.
        fieldNumber = reader.FieldNumber;
        do {
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          UnityEngine.Battlehub.SL2.PersistentGradientColorKey colorKeysItem = Read((UnityEngine.Battlehub.SL2.PersistentGradientColorKey)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          colorKeysList.Add(colorKeysItem);
        } while (reader.TryReadFieldHeader(fieldNumber));
        int colorKeysCount = colorKeys == null ? 0 : colorKeys.Length;
        // The combined length is existing keys plus newly read keys. For example, a null existing
        // array and four keys read gives an array of four.
        newColorKeys = new UnityEngine.Battlehub.SL2.PersistentGradientColorKey[colorKeysCount + colorKeysList.Count];
        if (colorKeysCount != 0) colorKeys.CopyTo(newColorKeys, 0);
        colorKeysList.CopyTo(newColorKeys, colorKeysCount);
        if (newColorKeys != null) actual.colorKeys = newColorKeys;
        break;
      case 2: 
        if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradient(), reader);
        UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey[] alphaKeys = actual.alphaKeys;
        UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey[] newAlphaKeys;
        System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey> alphaKeysList = new System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey>();
        fieldNumber = reader.FieldNumber;
        do {
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey alphaKeysItem = Read((UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          alphaKeysList.Add(alphaKeysItem);
        } while (reader.TryReadFieldHeader(fieldNumber));
        int alphaKeysCount = alphaKeys == null ? 0 : alphaKeys.Length;
        newAlphaKeys = new UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey[alphaKeysCount + alphaKeysList.Count];
        if (alphaKeysCount != 0) alphaKeys.CopyTo(newAlphaKeys, 0);
        alphaKeysList.CopyTo(newAlphaKeys, alphaKeysCount);
        if (newAlphaKeys != null) actual.alphaKeys = newAlphaKeys;
        break;
      case 256: 
        if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradient(), reader);
        // The mode integer is cast to GradientMode without checking, then stored on the working
        // object.
        UnityEngine.GradientMode mode = (UnityEngine.GradientMode)reader.ReadInt32();
        actual.mode = mode;
        break;
      default: 
        if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradient(), reader);
        reader.SkipField();
        break;
    }
    // An empty message still produces a new instance, so the later cast to Gradient is always
    // applied to a non-null object.
    if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradient(), reader);
    obj = (UnityEngine.Gradient)actual;
    return obj;
  }
  /// <summary>
  /// Encodes an alpha key as alpha in field 256 and time in field 257, both as Fixed32 floats. Each
  /// value is skipped when it equals 0. A key with alpha 0 and time 0 therefore becomes an empty
  /// sub-message, and Read turns that into a new key that keeps its initial values.
  /// </summary>
  private static void Write(UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey obj, ProtoBuf.ProtoWriter writer){
    if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey), obj.GetType());
    float alpha = obj.alpha;
    if (alpha != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(alpha, writer);
    }
    float time = obj.time;
    if (time != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(time, writer);
    }
  }
  /// <summary>
  /// Reads alpha and time back without any range checks, so a stored alpha of 1.5 or a negative
  /// time comes back unchanged. When a field is absent, that member keeps whatever value obj or a
  /// new key already has.
  /// </summary>
  private static UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey Read(UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey obj, ProtoBuf.ProtoReader reader){
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
      case 256: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), reader);
        obj.alpha = reader.ReadSingle();
        break;
      case 257: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), reader);
        obj.time = reader.ReadSingle();
        break;
      default: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), reader);
        reader.SkipField();
        break;
    }
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), reader);
    return obj;
  }
  private static void Write(UnityEngine.GradientAlphaKey obj, ProtoBuf.ProtoWriter writer){
    // Casts to the PersistentGradientAlphaKey form and then writes exactly the layout of the
    // overload above, so the two overloads are interchangeable on the wire.
    UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey writeObj = (UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)obj;
    if (writeObj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey), writeObj.GetType());
    float alpha = writeObj.alpha;
    if (alpha != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(alpha, writer);
    }
    float time = writeObj.time;
    if (time != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(time, writer);
    }
  }
  private static UnityEngine.GradientAlphaKey Read(UnityEngine.GradientAlphaKey obj, ProtoBuf.ProtoReader reader){
    // Fills the cast form of obj, or a new key when obj is null, and then casts the result back to
    // GradientAlphaKey for the caller.
    UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey actual = (UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)obj;
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
      case 256: 
        if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), reader);
        float alpha = reader.ReadSingle();
        actual.alpha = alpha;
        break;
      case 257: 
        if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), reader);
        float time = reader.ReadSingle();
        actual.time = time;
        break;
      default: 
        if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), reader);
        reader.SkipField();
        break;
    }
    if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), reader);
    obj = (UnityEngine.GradientAlphaKey)actual;
    return obj;
  }
  /// <summary>
  /// Encodes a color key. The color is a nested sub-message in field 256, written by the
  /// PersistentColor Write overload of this class. The time is a Fixed32 float in field 257. A null
  /// color writes no field 256, and a time of 0 writes no field 257.
  /// </summary>
  private static void Write(UnityEngine.Battlehub.SL2.PersistentGradientColorKey obj, ProtoBuf.ProtoWriter writer){
    if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentGradientColorKey)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentGradientColorKey), obj.GetType());
    Battlehub.RTSL.PersistentColor color = obj.color;
    if (color != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(color, writer);
      Write(color, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    float time = obj.time;
    if (time != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(time, writer);
    }
  }
  private static UnityEngine.Battlehub.SL2.PersistentGradientColorKey Read(UnityEngine.Battlehub.SL2.PersistentGradientColorKey obj, ProtoBuf.ProtoReader reader){
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
      case 256: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), reader);
        Battlehub.RTSL.PersistentColor color = obj.color;
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
        // The current color is passed in so the color reader can fill it rather than start empty.
        // The result replaces obj.color only when it is not null, so a null result keeps the
        // existing color.
        Battlehub.RTSL.PersistentColor readColor = Read(color, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        if ((color = readColor) != null) obj.color = color;
        break;
      case 257: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), reader);
        obj.time = reader.ReadSingle();
        break;
      default: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), reader);
        reader.SkipField();
        break;
    }
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), reader);
    return obj;
  }
  private static void Write(UnityEngine.GradientColorKey obj, ProtoBuf.ProtoWriter writer){
    // Casts to the PersistentGradientColorKey form and writes the same two fields as the overload
    // above, including the null-color and zero-time omissions.
    UnityEngine.Battlehub.SL2.PersistentGradientColorKey writeObj = (UnityEngine.Battlehub.SL2.PersistentGradientColorKey)obj;
    if (writeObj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentGradientColorKey)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentGradientColorKey), writeObj.GetType());
    Battlehub.RTSL.PersistentColor color = writeObj.color;
    if (color != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(color, writer);
      Write(color, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    float time = writeObj.time;
    if (time != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(time, writer);
    }
  }
  private static UnityEngine.GradientColorKey Read(UnityEngine.GradientColorKey obj, ProtoBuf.ProtoReader reader){
    UnityEngine.Battlehub.SL2.PersistentGradientColorKey actual = (UnityEngine.Battlehub.SL2.PersistentGradientColorKey)obj;
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
      case 256: 
        if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), reader);
        Battlehub.RTSL.PersistentColor color = actual.color;
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
        // As in the PersistentGradientColorKey reader, the existing color is handed to Read and is
        // replaced only by a non-null result.
        Battlehub.RTSL.PersistentColor readColor = Read(color, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        if ((color = readColor) != null) actual.color = color;
        break;
      case 257: 
        if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), reader);
        float time = reader.ReadSingle();
        actual.time = time;
        break;
      default: 
        if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), reader);
        reader.SkipField();
        break;
    }
    if (actual == null) ProtoBuf.ProtoReader.NoteObject(actual = new UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), reader);
    // The filled PersistentGradientColorKey is cast back to GradientColorKey only after every
    // field has been applied.
    obj = (UnityEngine.GradientColorKey)actual;
    return obj;
  }
  /// <summary>
  /// Encodes a keyframe's six floats in fields 256 to 261 and its weightedMode in field 262. Each
  /// float is omitted when it is 0, and weightedMode is omitted when it is None. A keyframe whose
  /// six floats are all 0 and whose mode is None therefore writes an empty message.
  /// </summary>
  private static void Write(UnityEngine.Battlehub.SL2.PersistentKeyframe obj, ProtoBuf.ProtoWriter writer){
    if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentKeyframe)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentKeyframe), obj.GetType());
    float time = obj.time;
    if (time != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(time, writer);
    }
    float value = obj.value;
    if (value != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(value, writer);
    }
    float inTangent = obj.inTangent;
    if (inTangent != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(inTangent, writer);
    }
    float outTangent = obj.outTangent;
    if (outTangent != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(outTangent, writer);
    }
    float inWeight = obj.inWeight;
    if (inWeight != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(inWeight, writer);
    }
    float outWeight = obj.outWeight;
    if (outWeight != default(float)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(outWeight, writer);
    }
    // The mode is written as a Variant integer, matching the cast that Read applies to field 262.
    UnityEngine.WeightedMode weightedMode = obj.weightedMode;
    if (weightedMode != UnityEngine.WeightedMode.None) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32((int)weightedMode, writer);
    }
  }
  /// <summary>
  /// Field numbers match the Write above. Fields absent from the data leave the matching members of
  /// obj as they were, and a new keyframe is created only when obj is null.
  /// </summary>
  private static UnityEngine.Battlehub.SL2.PersistentKeyframe Read(UnityEngine.Battlehub.SL2.PersistentKeyframe obj, ProtoBuf.ProtoReader reader){
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
      case 256: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentKeyframe(), reader);
        obj.time = reader.ReadSingle();
        break;
      case 257: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentKeyframe(), reader);
        obj.value = reader.ReadSingle();
        break;
      case 258: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentKeyframe(), reader);
        obj.inTangent = reader.ReadSingle();
        break;
      case 259: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentKeyframe(), reader);
        obj.outTangent = reader.ReadSingle();
        break;
      case 260: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentKeyframe(), reader);
        obj.inWeight = reader.ReadSingle();
        break;
      case 261: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentKeyframe(), reader);
        obj.outWeight = reader.ReadSingle();
        break;
      case 262: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentKeyframe(), reader);
        // The cast is not validated, so any integer stored in field 262 becomes a WeightedMode
        // value even if it matches no named member.
        obj.weightedMode = (UnityEngine.WeightedMode)reader.ReadInt32();
        break;
      default: 
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentKeyframe(), reader);
        // Skipping unknown fields lets a keyframe load even when the data contains fields this
        // reader does not handle.
        reader.SkipField();
        break;
    }
    // A keyframe message with no fields still returns a new registered keyframe rather than null.
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentKeyframe(), reader);
    return obj;
  }
}
