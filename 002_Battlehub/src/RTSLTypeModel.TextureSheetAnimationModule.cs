/*
 * Reads and writes particle-system module data in protobuf-net's wire format using hand-written
 * static Read and Write overloads on the partial type model. The Write overload for the
 * texture-sheet animation module emits each field under a fixed field number and skips default
 * values. It passes nested curves and vectors to the matching Write overloads inside
 * length-delimited sub-items. The two Read overloads loop over field headers until the reader
 * reports none left, dispatch on the field number, and merge what they find into an existing
 * instance or a fresh one created when first needed. Repeated fields are accepted both packed and
 * unpacked and are appended to whatever array the target already holds, so reading into a
 * populated object extends those arrays rather than replacing them. Both readers return a non-null
 * object, even for an empty message.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Converts the incoming module to its persistent form by cast, fills that object from the
    /// reader, and casts the result back to the module type for the caller. Field numbers 1 to 4
    /// carry the four arrays and 256 the enabled flag; any other number is skipped.
    /// </summary>
    private static UnityEngine.ParticleSystem.SubEmittersModule Read(UnityEngine.ParticleSystem.SubEmittersModule value, ProtoBuf.ProtoReader source) {
      UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule obj = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule)value;
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop; the value switched on is the field number, not the raw tag.
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1: { // m_subEmitProbability
            // The target is created lazily on the first field, so a non-null input is merged into
            // rather than replaced; NoteObject registers the new instance with the reader before
            // any of its fields are filled.
            if(obj == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            float[] oldValue = obj.m_subEmitProbability;
            int count;
            System.Collections.Generic.List<float> newValue = new System.Collections.Generic.List<float>();
            // A String wire type means the floats arrive packed in one length-delimited block;
            // each element is then a fixed 32-bit value, read until HasSubValue reports the block
            // is used up.
            if(source.WireType == ProtoBuf.WireType.String) {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source)) {
                newValue.Add(source.ReadSingle());
              }
              ProtoBuf.ProtoReader.EndSubItem(token, source);
            } else {
              // Unpacked form: the header for the first element has already been read, so one
              // value is taken before TryReadFieldHeader checks whether the next header repeats
              // the same field number; if it does not, that header is left for the outer loop.
              int read = source.FieldNumber;
              do {
                newValue.Add(source.ReadSingle());
              } while (source.TryReadFieldHeader(read));
            }
            // Old values come first and new ones are appended: an existing array [0.5] plus read
            // values 0.25 and 1 gives count 1, a new array of length 3, and the result [0.5, 0.25,
            // 1].
            float[] oldArr = oldValue;
            count = (oldArr == null ? 0 : oldArr.Length);
            float[] arr = new float[count + newValue.Count];
            // With a null or empty old array, count is 0, so nothing is copied and the new list
            // fills the array from index 0.
            if(count != 0) {
              oldValue.CopyTo(arr, 0);
            }
            newValue.CopyTo(arr, count);
            if(arr != null) {
              obj.m_subEmitProbability = arr;
            }
            break;
          }
          case 2: { // m_subProperties
            if(obj == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            // Same packed-or-repeated handling and append merge as field 1, but each element is a
            // varint read as a 32-bit integer and cast to the enum; the cast keeps values that
            // match no named member.
            UnityEngine.ParticleSystemSubEmitterProperties[] oldValue = obj.m_subProperties;
            UnityEngine.ParticleSystemSubEmitterProperties[] newValue;
            System.Collections.Generic.List<UnityEngine.ParticleSystemSubEmitterProperties> lst = new System.Collections.Generic.List<UnityEngine.ParticleSystemSubEmitterProperties>();
            int count;
            if(source.WireType == ProtoBuf.WireType.String) {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Packed enum elements are varints, so HasSubValue is asked for the Variant wire
              // type here rather than Fixed32.
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                lst.Add((UnityEngine.ParticleSystemSubEmitterProperties)source.ReadInt32());
              }
              ProtoBuf.ProtoReader.EndSubItem(token, source);
            } else {
              int read = source.FieldNumber;
              do {
                  lst.Add((UnityEngine.ParticleSystemSubEmitterProperties)source.ReadInt32());
              } while (source.TryReadFieldHeader(read));
            }
            UnityEngine.ParticleSystemSubEmitterProperties[] oldArr = oldValue;
            count = (oldArr == null ? 0 : oldArr.Length);
            newValue = new UnityEngine.ParticleSystemSubEmitterProperties[count + lst.Count];
            if(count != 0) {
              oldValue.CopyTo(newValue, 0);
            }
            lst.CopyTo(newValue, count);
            if(newValue != null) {
              obj.m_subProperties = newValue;
            }
            break;
          }
          case 3: { // m_subTypes
            if(obj == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            // Same pattern again for the type array; elements are varints cast to the enum type
            // without range checks, and new entries follow any existing ones.
            UnityEngine.ParticleSystemSubEmitterType[] oldValue = obj.m_subTypes;
            UnityEngine.ParticleSystemSubEmitterType[] newValue;
            System.Collections.Generic.List<UnityEngine.ParticleSystemSubEmitterType> lst = new System.Collections.Generic.List<UnityEngine.ParticleSystemSubEmitterType>();
            int count;
            if(source.WireType == ProtoBuf.WireType.String) {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                lst.Add((UnityEngine.ParticleSystemSubEmitterType)source.ReadInt32());
              }
              ProtoBuf.ProtoReader.EndSubItem(token, source);
            } else {
              int read = source.FieldNumber;
              do {
                  lst.Add((UnityEngine.ParticleSystemSubEmitterType)source.ReadInt32());
              } while (source.TryReadFieldHeader(read));
            }
            UnityEngine.ParticleSystemSubEmitterType[] oldArr = oldValue;
            count = (oldArr == null ? 0 : oldArr.Length);
            newValue = new UnityEngine.ParticleSystemSubEmitterType[count + lst.Count];
            if(count != 0) {
              oldValue.CopyTo(newValue, 0);
            }
            lst.CopyTo(newValue, count);
            if(newValue != null) {
              obj.m_subTypes = newValue;
            }
            break;
          }
          case 4: { // m_subSystems
            if(obj == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            // These entries are stored as 64-bit integers, each read as a varint; a packed block
            // of three varints appended to an existing two-element array yields five entries, with
            // the old ones first.
            long[] oldValue = obj.m_subSystems;
            long[] newValue;
            System.Collections.Generic.List<long> lst = new System.Collections.Generic.List<long>();
            int count;
            if(source.WireType == ProtoBuf.WireType.String) {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                lst.Add(source.ReadInt64());
              }
              ProtoBuf.ProtoReader.EndSubItem(token, source);
            } else {
              int read = source.FieldNumber;
              do {
                  lst.Add(source.ReadInt64());
              } while (source.TryReadFieldHeader(read));
            }
            long[] oldArr = oldValue;
            count = (oldArr == null ? 0 : oldArr.Length);
            newValue = new long[count + lst.Count];
            if(count != 0) {
              oldValue.CopyTo(newValue, 0);
            }
            lst.CopyTo(newValue, count);
            if(newValue != null) {
              obj.m_subSystems = newValue;
            }
            break;
          }
          // Field 256 overwrites rather than merges: if it occurs more than once, the last value
          // in the stream wins.
          case 256: { // enabled
            if(obj == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            bool newValue = source.ReadBoolean();
            obj.enabled = newValue;
            break;
          }
          default:
            // Unknown field numbers still force creation of the target; SkipField then discards
            // the payload according to its wire type, so later headers stay aligned.
            if(obj == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            source.SkipField();
            break;
        }
      }
      // If no field created or supplied the target, a default instance is created here, so the
      // method never hands back a null persistent object.
      if(obj == null) {
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule();
        ProtoBuf.ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      // The filled persistent object is converted back to the module type by cast, and that
      // converted value is what the caller receives.
      value = (UnityEngine.ParticleSystem.SubEmittersModule)obj;
      return value;
    }
    
    /// <summary>
    /// Emits every non-default member of the texture-sheet module in ascending field-number order,
    /// from 1 through 273; numbers 269 and 270 are never written, and the matching Read overload
    /// has no cases for them either. The writer requires the object's exact runtime type and throws
    /// through ThrowUnexpectedSubtype for any subclass, so derived instances cannot be written by
    /// this path.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule obj, ProtoBuf.ProtoWriter dest) {
      if (!object.ReferenceEquals(obj.GetType(), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule), obj.GetType());

      // The sprite array is written unpacked, with one Variant header per element: an array of
      // three entries produces three field-1 records, which the reader's non-packed branch gathers
      // back with TryReadFieldHeader. A null or empty array writes nothing.
      long[] arrayValue = obj.m_sprites;
      if (arrayValue != null)
      {
          foreach (long arrayItem in arrayValue)
          {
              ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
              ProtoBuf.ProtoWriter.WriteInt64(arrayItem, dest);
          }
      }
      {
        // Defaults are omitted throughout: false, 0, 0f and enum value 0 produce no record. Read
        // only assigns fields it sees, so those members keep whatever the target already holds or
        // its constructor default.
        bool writeValue = obj.enabled;
        if(writeValue) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteBoolean(writeValue, dest);
        }
      }
      {
        UnityEngine.ParticleSystemAnimationMode writeValue = obj.mode;
        // Enums are written as their int value under the Variant wire type, matching the ReadInt32
        // cast on the read side.
        if((writeValue != (UnityEngine.ParticleSystemAnimationMode)0)) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32((int)writeValue, dest);
        }
      }
      {
        int writeValue = obj.numTilesX;
        if(writeValue != 0) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
        }
      }
      {
        int writeValue = obj.numTilesY;
        if(writeValue != 0) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
        }
      }
      {
        UnityEngine.ParticleSystemAnimationType writeValue = obj.animation;
        if((writeValue != (UnityEngine.ParticleSystemAnimationType)0)) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32((int)writeValue, dest);
        }
      }
      {
        bool writeValue = obj.useRandomRow;
        if(writeValue) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteBoolean(writeValue, dest);
        }
      }
      // Nested objects go inside a length-delimited sub-item: the String header, then
      // StartSubItem, the Write overload for the nested type, and EndSubItem, which completes the
      // length prefix. The token must be ended on the same writer before the next field is
      // written.
      if (obj.frameOverTime != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.frameOverTime, dest);
        Write(obj.frameOverTime, dest);

        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      } {
        float writeValue = obj.frameOverTimeMultiplier;
        // 0f and -0f compare equal, so neither is written; NaN compares unequal to zero and is
        // written.
        if(writeValue != 0f) {
          // Floats use Fixed32, the four-byte encoding that ReadSingle reads back.
          ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Fixed32, dest);
          ProtoBuf.ProtoWriter.WriteSingle(writeValue, dest);
        }
      }
      if (obj.startFrame != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.startFrame, dest);
        Write(obj.startFrame, dest);

        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      } {
        float writeValue = obj.startFrameMultiplier;
        if(writeValue != 0f) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.Fixed32, dest);
          ProtoBuf.ProtoWriter.WriteSingle(writeValue, dest);
        }
      }
      {
        int writeValue = obj.cycleCount;
        if(writeValue != 0) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
        }
      }
      {
        int writeValue = obj.rowIndex;
        if(writeValue != 0) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
        }
      }
      {
        UnityEngine.Rendering.UVChannelFlags writeValue = obj.uvChannelMask;
        if((writeValue != (UnityEngine.Rendering.UVChannelFlags)0)) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(268, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32((int)writeValue, dest);
        }
      }
      {
        UnityEngine.ParticleSystemAnimationTimeMode writeValue = obj.timeMode;
        if((writeValue != (UnityEngine.ParticleSystemAnimationTimeMode)0)) {
          // The field number jumps from 268 to 271 here; the reader's case labels mirror this gap.
          ProtoBuf.ProtoWriter.WriteFieldHeader(271, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32((int)writeValue, dest);
        }
      }
      {
        float writeValue = obj.fps;
        if(writeValue != 0f) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(272, ProtoBuf.WireType.Fixed32, dest);
          ProtoBuf.ProtoWriter.WriteSingle(writeValue, dest);
        }
      }
      // A null speedRange writes nothing, so on read the target keeps its existing value for that
      // member.
      if (obj.speedRange != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(273, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.speedRange, dest);
        Write(obj.speedRange, dest);

        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      } }
    
    /// <summary>
    /// Fills an existing texture-sheet module, or one created lazily, from the reader and returns
    /// it. Scalar fields overwrite the target's members, and the sprite array appends to any
    /// existing entries. Nested curves and the vector are read into their current instances through
    /// the matching Read overloads.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule value, ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          // Field 1 accepts both packed and repeated varints, so it reads the unpacked output of
          // the Write overload as well as a packed block. Merging appends after existing sprites:
          // an existing two-entry array plus three read entries becomes five.
          case 1: { // m_sprites
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            long[] oldValue = value.m_sprites;
            long[] newValue;
            System.Collections.Generic.List<long> lst = new System.Collections.Generic.List<long>();
            int count;
            if(source.WireType == ProtoBuf.WireType.String) {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Inside a packed block, HasSubValue stops at the block's end, so an empty block
              // adds no entries, though the member is still reassigned to a freshly copied array.
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                lst.Add(source.ReadInt64());
              }
              ProtoBuf.ProtoReader.EndSubItem(token, source);
            } else {
              int read = source.FieldNumber;
              do {
                  lst.Add(source.ReadInt64());
              } while (source.TryReadFieldHeader(read));
            }
            long[] oldArr = oldValue;
            count = (oldArr == null ? 0 : oldArr.Length);
            newValue = new long[count + lst.Count];
            if(count != 0) {
              oldValue.CopyTo(newValue, 0);
            }
            lst.CopyTo(newValue, count);
            if(newValue != null) {
              value.m_sprites = newValue;
            }
            break;
          }
          case 256: { // enabled
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            bool newValue = source.ReadBoolean();
            value.enabled = newValue;
            break;
          }
          case 257: { // mode
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            // The int is cast to the enum without checking that it names a defined member.
            UnityEngine.ParticleSystemAnimationMode newValue = (UnityEngine.ParticleSystemAnimationMode)source.ReadInt32();
            value.mode = newValue;
            break;
          }
          case 258: { // numTilesX
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            int newValue = source.ReadInt32();
            value.numTilesX = newValue;
            break;
          }
          case 259: { // numTilesY
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            int newValue = source.ReadInt32();
            value.numTilesY = newValue;
            break;
          }
          case 260: { // animation
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            UnityEngine.ParticleSystemAnimationType newValue = (UnityEngine.ParticleSystemAnimationType)source.ReadInt32();
            value.animation = newValue;
            break;
          }
          case 261: { // useRandomRow
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            bool newValue = source.ReadBoolean();
            value.useRandomRow = newValue;
            break;
          }
          case 262: { // frameOverTime
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            // The current nested curve is passed into the nested Read so it is updated in place
            // when present; a null oldValue lets that overload build a fresh one. The sub-item
            // token bounds the nested read to the length prefix, and EndSubItem must follow before
            // the next header is read.
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue = value.frameOverTime;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve newValue = Read(oldValue, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            // The nested result replaces the member only when it is non-null.
            if(newValue != null) {
              value.frameOverTime = newValue;
            }
            break;
          }
          case 263: { // frameOverTimeMultiplier
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            // Each scalar case simply assigns, so the last occurrence of a field in the stream
            // wins.
            float newValue = source.ReadSingle();
            value.frameOverTimeMultiplier = newValue;
            break;
          }
          case 264: { // startFrame
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue = value.startFrame;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve newValue = Read(oldValue, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            if(newValue != null) {
              value.startFrame = newValue;
            }
            break;
          }
          case 265: { // startFrameMultiplier
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            float newValue = source.ReadSingle();
            value.startFrameMultiplier = newValue;
            break;
          }
          case 266: { // cycleCount
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            int newValue = source.ReadInt32();
            value.cycleCount = newValue;
            break;
          }
          case 267: { // rowIndex
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            int newValue = source.ReadInt32();
            value.rowIndex = newValue;
            break;
          }
          case 268: { // uvChannelMask
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            // Flag combinations arrive as one int and are cast straight back, so any bit pattern
            // written is kept as is.
            UnityEngine.Rendering.UVChannelFlags newValue = (UnityEngine.Rendering.UVChannelFlags)source.ReadInt32();
            value.uvChannelMask = newValue;
            break;
          }
          case 271: { // timeMode
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            UnityEngine.ParticleSystemAnimationTimeMode newValue = (UnityEngine.ParticleSystemAnimationTimeMode)source.ReadInt32();
            value.timeMode = newValue;
            break;
          }
          case 272: { // fps
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            float newValue = source.ReadSingle();
            value.fps = newValue;
            break;
          }
          case 273: { // speedRange
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            // Same sub-item pattern as the curves, using the Read overload for the persistent
            // vector type.
            UnityEngine.Battlehub.SL2.PersistentVector2 oldValue = value.speedRange;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            UnityEngine.Battlehub.SL2.PersistentVector2 newValue = Read(oldValue, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            if(newValue != null) {
              value.speedRange = newValue;
            }
            break;
          }
          default:
            // Unknown numbers are skipped only after the target exists, so a message made up only
            // of unrecognised fields still yields an instance.
            if(value == null) {
              UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }
            source.SkipField();
            break;
        }
      }
      // Reached when the message had no fields and the caller passed null; returning a fresh
      // default instance keeps the result non-null.
      if(value == null) {
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule();
        ProtoBuf.ProtoReader.NoteObject(tmp, source);
        value = tmp;
      }
      return value;
    }
}
