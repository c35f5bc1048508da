/*
 * Converts particle-system size-over-lifetime and sub-emitter module data to and from
 * protobuf-net's wire format, as Read and Write overloads of a protobuf TypeModel. Each Read loops
 * over field headers until the current message or sub-item ends and dispatches on the field
 * number. It creates the target object on the first field it sees, or at the end if there were
 * none, and skips unknown fields. The Write overloads emit the same field numbers and wire types
 * that the Read overloads accept. Overloads taking Unity's own module types convert to the
 * persistent types with a cast and then run the same field logic. Nested curves are written and
 * read as length-prefixed sub-items through the MinMaxCurve overloads, and repeated sub-emitter
 * fields are appended to any arrays already on the object.
 */
using System;
using System.Collections.Generic;


public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Fills obj from the current message, or a new instance if obj is null, and returns that
  /// instance, which is never null. Fields 256 to 265 map in order to enabled, size,
  /// sizeMultiplier, x, xMultiplier, y, yMultiplier, z, zMultiplier and separateAxes. A field
  /// absent from the stream leaves the matching member as it was on obj or as the constructor set
  /// it.
  /// </summary>
  private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule obj, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the message or enclosing sub-item, which ends the
    // loop. Each handled case ends with continue and goes straight to the next header.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      bool boolean;
      switch (fieldNumber)
      {
        case 256:
          {
            // The object is created lazily and registered with NoteObject before any of its values
            // are read, so the reader's object tracking already knows the instance.
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            boolean = source.ReadBoolean();
            obj.enabled = boolean;
            continue;
          }
        case 257:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            // The existing curve is passed in so the nested Read updates it in place instead of
            // replacing it. StartSubItem and EndSubItem bound the length-prefixed nested message
            // and must stay paired, or the reader is left at the wrong position for the following
            // fields.
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val = obj.size;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val2 = Read(val, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            val = val2;
            // If the nested Read returns null, the curve already on obj is kept.
            if ((val != null))
            {
              obj.size = val;
            }
            continue;
          }
        case 258:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            // Multipliers travel as Fixed32, so ReadSingle consumes exactly four bytes, matching
            // WriteSingle in the Write overloads.
            float single = source.ReadSingle();
            obj.sizeMultiplier = single;
            continue;
          }
        case 259:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            // Same nested-curve pattern as field 257, here for the x axis; fields 261 and 263
            // repeat it for y and z.
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val3 = obj.x;
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val4 = Read(val3, source);
            ProtoBuf.ProtoReader.EndSubItem(token2, source);
            val3 = val4;
            if ((val3 != null))
            {
              obj.x = val3;
            }
            continue;
          }
        case 260:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            float single2 = source.ReadSingle();
            obj.xMultiplier = single2;
            continue;
          }
        case 261:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val5 = obj.y;
            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val6 = Read(val5, source);
            ProtoBuf.ProtoReader.EndSubItem(token3, source);
            val5 = val6;
            if ((val5 != null))
            {
              obj.y = val5;
            }
            continue;
          }
        case 262:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            float single3 = source.ReadSingle();
            obj.yMultiplier = single3;
            continue;
          }
        case 263:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val7 = obj.z;
            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val8 = Read(val7, source);
            ProtoBuf.ProtoReader.EndSubItem(token4, source);
            val7 = val8;
            if ((val7 != null))
            {
              obj.z = val7;
            }
            continue;
          }
        case 264:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            float single4 = source.ReadSingle();
            obj.zMultiplier = single4;
            continue;
          }
        case 265:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            // The boolean local is shared by fields 256 and 265 and is reassigned on each read.
            boolean = source.ReadBoolean();
            obj.separateAxes = boolean;
            continue;
          }
      }
      // Reached only for field numbers that have no case, because every handled case continues.
      // The object is still created, so a message holding only unknown fields yields an instance.
      // SkipField consumes that field's value so the next header is read at the right offset.
      if ((obj == null))
        ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
      source.SkipField();
    }
    // For an empty message the loop body never runs, and a fresh default instance is returned.
    if ((obj == null))
      ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
    return obj;
  }
  /// <summary>
  /// Writes the module through its persistent form. The exact-type check makes a subclass throw
  /// through ThrowUnexpectedSubtype instead of being written with this layout. Members at their
  /// default are left out: false booleans, null curves and multipliers equal to 0. For example,
  /// with enabled false, sizeMultiplier 2 and every curve null, only field 258 is written, with a
  /// tag and four bytes.
  /// </summary>
  private static void Write(global::UnityEngine.ParticleSystem.SizeOverLifetimeModule obj, ProtoBuf.ProtoWriter dest)
  {
    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule val = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule)obj;
    if ((val.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule)))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule), val.GetType());
    bool enabled = val.enabled;
    // Booleans are written only when true, as a varint. On read, an absent field leaves the member
    // at its prior value.
    if (enabled)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(enabled, dest);
    }
    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve size = val.size;
    if ((size != null))
    {
      // Nested curves use the length-delimited wire type. The token from StartSubItem lets
      // EndSubItem fill in the length once the curve's fields are written, so the Write call must
      // sit between the two.
      ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoWriter.StartSubItem(size, dest);
      Write(size, dest);
      ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
    }
    float sizeMultiplier = val.sizeMultiplier;
    // The float is widened to double and compared with 0. Both 0 and -0 compare equal and are
    // omitted, while NaN compares unequal and is written.
    if (((double)sizeMultiplier != 0))
    {
      // Fixed32 puts the float's four bytes after the tag, matching ReadSingle on the Read side.
      ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
      ProtoBuf.ProtoWriter.WriteSingle(sizeMultiplier, dest);
    }
    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve x = val.x;
    if ((x != null))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken val3 = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
      Write(x, dest);
      ProtoBuf.ProtoWriter.EndSubItem(val3, dest);
    }
    float xMultiplier = val.xMultiplier;
    if (((double)xMultiplier != 0))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, dest);
      ProtoBuf.ProtoWriter.WriteSingle(xMultiplier, dest);
    }
    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve y = val.y;
    if ((y != null))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken val4 = ProtoBuf.ProtoWriter.StartSubItem(y, dest);
      Write(y, dest);
      ProtoBuf.ProtoWriter.EndSubItem(val4, dest);
    }
    float yMultiplier = val.yMultiplier;
    if (((double)yMultiplier != 0))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, dest);
      ProtoBuf.ProtoWriter.WriteSingle(yMultiplier, dest);
    }
    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve z = val.z;
    if ((z != null))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken val5 = ProtoBuf.ProtoWriter.StartSubItem(z, dest);
      Write(z, dest);
      ProtoBuf.ProtoWriter.EndSubItem(val5, dest);
    }
    float zMultiplier = val.zMultiplier;
    if (((double)zMultiplier != 0))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, dest);
      ProtoBuf.ProtoWriter.WriteSingle(zMultiplier, dest);
    }
    // separateAxes, field 265, is written last, but the reader accepts fields in any order.
    bool separateAxes = val.separateAxes;
    if (separateAxes)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(separateAxes, dest);
    }
  }
  /// <summary>
  /// Same field handling as the persistent-type Read, applied to the persistent value produced by
  /// casting obj. The null checks create a persistent instance if the cast yields none. The filled
  /// value is cast back to the Unity module type on return.
  /// </summary>
  private static global::UnityEngine.ParticleSystem.SizeOverLifetimeModule Read(global::UnityEngine.ParticleSystem.SizeOverLifetimeModule obj, ProtoBuf.ProtoReader source)
  {
    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule val = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule)obj;
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      bool boolean;
      switch (fieldNumber)
      {
        case 256:
          {
            // As in the persistent Read, creation happens before the first value is stored, so
            // each case can assign to val directly.
            if ((val == null))
              ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            boolean = source.ReadBoolean();
            val.enabled = boolean;
            continue;
          }
        case 257:
          {
            if ((val == null))
              ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            // The curve already on val is passed down so a present field 257 updates it in place.
            // A null result keeps the old curve.
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve size = val.size;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val2 = Read(size, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            size = val2;
            if ((size != null))
            {
              val.size = size;
            }
            continue;
          }
        case 258:
          {
            if ((val == null))
              ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            float single = source.ReadSingle();
            val.sizeMultiplier = single;
            continue;
          }
        case 259:
          {
            if ((val == null))
              ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve x = val.x;
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val3 = Read(x, source);
            ProtoBuf.ProtoReader.EndSubItem(token2, source);
            x = val3;
            if ((x != null))
            {
              val.x = x;
            }
            continue;
          }
        case 260:
          {
            if ((val == null))
              ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            float single2 = source.ReadSingle();
            val.xMultiplier = single2;
            continue;
          }
        case 261:
          {
            if ((val == null))
              ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve y = val.y;
            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val4 = Read(y, source);
            ProtoBuf.ProtoReader.EndSubItem(token3, source);
            y = val4;
            if ((y != null))
            {
              val.y = y;
            }
            continue;
          }
        case 262:
          {
            if ((val == null))
              ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            float single3 = source.ReadSingle();
            val.yMultiplier = single3;
            continue;
          }
        case 263:
          {
            if ((val == null))
              ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve z = val.z;
            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val5 = Read(z, source);
            ProtoBuf.ProtoReader.EndSubItem(token4, source);
            z = val5;
            if ((z != null))
            {
              val.z = z;
            }
            continue;
          }
        case 264:
          {
            if ((val == null))
              ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            float single4 = source.ReadSingle();
            val.zMultiplier = single4;
            continue;
          }
        case 265:
          {
            if ((val == null))
              ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            boolean = source.ReadBoolean();
            val.separateAxes = boolean;
            continue;
          }
      }
      // Unknown field numbers still force creation, and SkipField keeps the reader aligned.
      if ((val == null))
        ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
      source.SkipField();
    }
    if ((val == null))
      ProtoBuf.ProtoReader.NoteObject(val = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
    // Converts the filled persistent object back to the Unity module type. The cast runs even when
    // no fields were read.
    obj = (global::UnityEngine.ParticleSystem.SizeOverLifetimeModule)val;
    return obj;
  }
  /// <summary>
  /// Writes the sub-emitter data. Each array element becomes its own field occurrence with a
  /// repeated tag (unpacked), in the order fields 1, 2, 3, 4, then 256. A null or empty array
  /// writes nothing. For example, m_subTypes of length 2 produces two separate field-3 tags, each
  /// followed by a varint.
  /// </summary>
  private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule obj, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact persistent type is accepted; a derived type throws before anything is
    // written.
    if ((obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule)))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule), obj.GetType());
    float[] m_subEmitProbability = obj.m_subEmitProbability;
    if ((m_subEmitProbability != null))
    {
      int i = 0;
      int num = m_subEmitProbability.Length;
      while ((i < num))
      {
        float num2 = m_subEmitProbability[i];
        // Probabilities are Fixed32, four bytes per element after each tag.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        i++;
      }
    }
    global::UnityEngine.ParticleSystemSubEmitterProperties[] m_subProperties = obj.m_subProperties;
    if ((m_subProperties != null))
    {
      int i = 0;
      int num = m_subProperties.Length;
      while ((i < num))
      {
        global::UnityEngine.ParticleSystemSubEmitterProperties num2 = m_subProperties[i];
        // Enum values are cast to int and written as Int32 varints. In protobuf varint encoding, a
        // negative value takes ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32((int)num2, dest);
        i++;
      }
    }
    global::UnityEngine.ParticleSystemSubEmitterType[] m_subTypes = obj.m_subTypes;
    if ((m_subTypes != null))
    {
      int i = 0;
      int num = m_subTypes.Length;
      while ((i < num))
      {
        global::UnityEngine.ParticleSystemSubEmitterType num2 = m_subTypes[i];
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32((int)num2, dest);
        i++;
      }
    }
    long[] m_subSystems = obj.m_subSystems;
    if ((m_subSystems != null))
    {
      int i = 0;
      int num = m_subSystems.Length;
      while ((i < num))
      {
        long num2 = m_subSystems[i];
        // The long values are written as Int64 varints, one tag per element.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
        i++;
      }
    }
    // enabled uses field 256, like the size module, and is written only when true.
    bool enabled = obj.enabled;
    if (enabled)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(enabled, dest);
    }
  }
  /// <summary>
  /// Reads sub-emitter data into obj, or into a new instance if obj is null, and never returns
  /// null. Array fields 1 to 4 are accepted both unpacked (one tag per element) and packed (a
  /// single length-delimited block). Values read are appended to whatever array obj already holds
  /// rather than replacing it.
  /// </summary>
  private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule obj, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            float[] m_subEmitProbability;
            // The array reference is taken after the null check, so a newly created object
            // contributes its own initial array, if any, to the append below.
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule(), source);
            m_subEmitProbability = obj.m_subEmitProbability;
            List<float> list = new List<float>();
            // Wire type String marks a packed block. Any other wire type means the value right
            // after the current header is the first element of an unpacked run.
            if ((source.WireType != ProtoBuf.WireType.String))
            {
              // The loop keeps reading elements while the next header carries the same field
              // number. TryReadFieldHeader leaves any other header for the outer loop, which then
              // dispatches it normally.
              int fieldNumber2 = source.FieldNumber;
              do
                list.Add(source.ReadSingle());
              while (source.TryReadFieldHeader(fieldNumber2));
            }
            else
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // HasSubValue stays true while bytes remain inside the packed block. Each element is
              // read as Fixed32, four bytes.
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
              {
                list.Add(source.ReadSingle());
              }
              ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            // Builds a new array sized old length plus new count, copies the old elements to the
            // front and the read values after them. For example, an existing [0.5] plus a stream
            // of 0.25 and 1 gives [0.5, 0.25, 1]. A second run of field 1 later in the message
            // appends again.
            float[] array = m_subEmitProbability;
            int num2 = ((array == null) ? 0 : array.Length);
            int num3 = num2;
            float[] value = new float[(num2 + global::System.Linq.Enumerable.Count<float>(list))];
            if ((num3 != 0))
            {
              m_subEmitProbability.CopyTo(value, 0);
            }
            list.CopyTo(value, num3);
            value = value;
            if ((value != null))
            {
              obj.m_subEmitProbability = value;
            }
            continue;
          }
        case 2:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule(), source);
            global::UnityEngine.ParticleSystemSubEmitterProperties[] m_subProperties = obj.m_subProperties;
            global::UnityEngine.ParticleSystemSubEmitterProperties[] value;
            List<global::UnityEngine.ParticleSystemSubEmitterProperties> list2 = new List<global::UnityEngine.ParticleSystemSubEmitterProperties>();
            if ((source.WireType != ProtoBuf.WireType.String))
            {
              int fieldNumber3 = source.FieldNumber;
              do
              {
                // The Int32 is cast to the enum without a range check, so numbers with no named
                // member are kept as they are.
                int num4 = source.ReadInt32();
                ((global::System.Collections.Generic.ICollection<global::UnityEngine.ParticleSystemSubEmitterProperties>)list2).Add((global::UnityEngine.ParticleSystemSubEmitterProperties)num4);
              }
              while (source.TryReadFieldHeader(fieldNumber3));
            }
            else
            {
              ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
              // Packed enum values are varints, so HasSubValue is checked against the Variant wire
              // type.
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
              {
                ((global::System.Collections.Generic.ICollection<global::UnityEngine.ParticleSystemSubEmitterProperties>)list2).Add((global::UnityEngine.ParticleSystemSubEmitterProperties)source.ReadInt32());
              }
              ProtoBuf.ProtoReader.EndSubItem(token2, source);
            }
            // A null existing array counts as length 0, so only the read values fill the new
            // array.
            global::UnityEngine.ParticleSystemSubEmitterProperties[] array = m_subProperties;
            int length;
            if ((array == null))
            {
              length = 0;
            }
            else
            {
              length = array.Length;
            }
            int index = length;
            // Same append rule as field 1: the existing sub-properties come first and the newly
            // read ones follow.
            value = new global::UnityEngine.ParticleSystemSubEmitterProperties[(length + list2.Count)];
            if ((index != 0))
            {
              m_subProperties.CopyTo(value, 0);
            }
            list2.CopyTo(value, index);
            value = value;
            if ((value != null))
            {
              obj.m_subProperties = value;
            }
            continue;
          }
        case 3:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule(), source);
            global::UnityEngine.ParticleSystemSubEmitterType[] m_subTypes = obj.m_subTypes;
            global::UnityEngine.ParticleSystemSubEmitterType[] value2;
            List<global::UnityEngine.ParticleSystemSubEmitterType> list3 = new List<global::UnityEngine.ParticleSystemSubEmitterType>();
            if ((source.WireType != ProtoBuf.WireType.String))
            {
              int fieldNumber4 = source.FieldNumber;
              do
              {
                // Sub-emitter types follow the same unpacked-or-packed reading as field 2, one
                // varint per element.
                int num5 = source.ReadInt32();
                ((global::System.Collections.Generic.ICollection<global::UnityEngine.ParticleSystemSubEmitterType>)list3).Add((global::UnityEngine.ParticleSystemSubEmitterType)num5);
              }
              while (source.TryReadFieldHeader(fieldNumber4));
            }
            else
            {
              ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
              {
                ((global::System.Collections.Generic.ICollection<global::UnityEngine.ParticleSystemSubEmitterType>)list3).Add((global::UnityEngine.ParticleSystemSubEmitterType)source.ReadInt32());
              }
              ProtoBuf.ProtoReader.EndSubItem(token3, source);
            }
            global::UnityEngine.ParticleSystemSubEmitterType[] array2 = m_subTypes;
            int length;
            if ((array2 == null))
            {
              length = 0;
            }
            else
            {
              length = array2.Length;
            }
            int index2 = length;
            // Existing types are kept at the front of the combined array.
            value2 = new global::UnityEngine.ParticleSystemSubEmitterType[(length + list3.Count)];
            if ((index2 != 0))
            {
              m_subTypes.CopyTo(value2, 0);
            }
            list3.CopyTo(value2, index2);
            value2 = value2;
            if ((value2 != null))
            {
              obj.m_subTypes = value2;
            }
            continue;
          }
        case 4:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule(), source);
            long[] m_subSystems = obj.m_subSystems;
            long[] value3;
            List<long> list4 = new List<long>();
            // The 64-bit values follow the same two encodings. Packed elements are varints read
            // with ReadInt64.
            if ((source.WireType != ProtoBuf.WireType.String))
            {
              int fieldNumber5 = source.FieldNumber;
              do
                list4.Add(source.ReadInt64());
              while (source.TryReadFieldHeader(fieldNumber5));
            }
            else
            {
              ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
              {
                list4.Add(source.ReadInt64());
              }
              ProtoBuf.ProtoReader.EndSubItem(token4, source);
            }
            long[] array3 = m_subSystems;
            int length;
            if ((array3 == null))
            {
              length = 0;
            }
            else
            {
              length = array3.Length;
            }
            int index3 = length;
            // The combined length is the existing count plus the number read. For example, 2
            // existing values and 3 read give a 5-element array.
            value3 = new long[(length + list4.Count)];
            if ((index3 != 0))
            {
              m_subSystems.CopyTo(value3, 0);
            }
            list4.CopyTo(value3, index3);
            value3 = value3;
            if ((value3 != null))
            {
              obj.m_subSystems = value3;
            }
            continue;
          }
        case 256:
          {
            if ((obj == null))
              ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule(), source);
            // Field 256 sets enabled directly. A repeated occurrence overwrites the earlier value
            // rather than accumulating.
            bool boolean = source.ReadBoolean();
            obj.enabled = boolean;
            continue;
          }
      }
      // Unhandled field numbers create the object if needed and are skipped so reading stays
      // aligned.
      if ((obj == null))
        ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule(), source);
      source.SkipField();
    }
    // An empty message still yields a new default instance.
    if ((obj == null))
      ProtoBuf.ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule(), source);
    return obj;
  }
  /// <summary>
  /// Casts the Unity sub-emitter module to its persistent form, rejects any other exact type, and
  /// writes the same unpacked layout as the persistent overload. The two Write overloads therefore
  /// produce identical bytes for equal data.
  /// </summary>
  private static void Write(global::UnityEngine.ParticleSystem.SubEmittersModule obj, ProtoBuf.ProtoWriter dest)
  {
    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule val = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule)obj;
    if ((val.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule)))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule), val.GetType());
    // The probabilities come from the converted persistent value, not the Unity struct. A null
    // array is skipped.
    float[] m_subEmitProbability = val.m_subEmitProbability;
    if ((m_subEmitProbability != null))
    {
      int i = 0;
      int num = m_subEmitProbability.Length;
      while ((i < num))
      {
        float num2 = m_subEmitProbability[i];
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        i++;
      }
    }
    global::UnityEngine.ParticleSystemSubEmitterProperties[] m_subProperties = val.m_subProperties;
    if ((m_subProperties != null))
    {
      int i = 0;
      int num = m_subProperties.Length;
      while ((i < num))
      {
        global::UnityEngine.ParticleSystemSubEmitterProperties num2 = m_subProperties[i];
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32((int)num2, dest);
        i++;
      }
    }
    global::UnityEngine.ParticleSystemSubEmitterType[] m_subTypes = val.m_subTypes;
    if ((m_subTypes != null))
    {
      int i = 0;
      int num = m_subTypes.Length;
      while ((i < num))
      {
        global::UnityEngine.ParticleSystemSubEmitterType num2 = m_subTypes[i];
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32((int)num2, dest);
        i++;
      }
    }
    // Each long is written under its own field-4 tag as an Int64 varint.
    long[] m_subSystems = val.m_subSystems;
    if ((m_subSystems != null))
    {
      int i = 0;
      int num = m_subSystems.Length;
      while ((i < num))
      {
        long num2 = m_subSystems[i];
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
        i++;
      }
    }
    // Written last and only when true; the Read overload leaves enabled unchanged when field 256
    // is absent.
    bool enabled = val.enabled;
    if (enabled)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(enabled, dest);
    }
  }
}
