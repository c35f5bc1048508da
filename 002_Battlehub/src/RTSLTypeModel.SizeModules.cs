/*
 * Converts particle-system size-module settings to and from protobuf-net's wire format, using
 * hand-written read and write routines in a partial TypeModel. Each Write emits a numbered field
 * (256 and up) only when its value differs from the default (false, 0 or null). Nested curves and
 * vectors go out as length-prefixed sub-messages, written by other Write overloads of the same
 * class. Each Read loops over field headers in whatever order they arrive, creates the target
 * object lazily on the first field, registers it with the reader, and hands nested sub-messages to
 * the matching Read overloads. The Unity SizeBySpeedModule overloads convert to and from the
 * persistent type by explicit casts and use the same field numbers, so both paths produce and
 * accept the same bytes.
 */
using ProtoBuf;
using System;
using ProtoBuf.Meta;
using UnityEngine.Battlehub.SL2;
using Guid = System.Guid;


public sealed partial class RTSLTypeModel : TypeModel
{
  /// <summary>
  /// Fills a persistent size-by-speed module from the reader, merging into obj if one is passed and
  /// building a new one otherwise. Field numbers match the writers: 256 enabled, 257 size curve,
  /// 258 size multiplier, 259 to 264 the x, y and z curves each followed by its multiplier, 265
  /// separateAxes, 266 range. It never returns null, even for an empty message.
  /// </summary>
  private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule obj, ProtoBuf.ProtoReader source)
  {
    int num;
    // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the loop.
    // A field number that appears twice is simply read again, and the later value wins.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 256:
          // The object is created only when the first field arrives, and NoteObject registers it
          // with the reader at that point, before any of its members are read. Every case repeats
          // this guard because any field may come first.
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          // Field 256 is written as a Variant, so ReadBoolean decodes a varint here, where any
          // non-zero value means true.
          obj.enabled = source.ReadBoolean();
          break;
        case 257:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          // The curve is a length-prefixed sub-message. StartSubItem limits reading to its bytes,
          // and the returned token must be handed to EndSubItem, which restores the outer
          // message's bounds so the loop's next header is read from the right place.
          SubItemToken subItemToken1 = ProtoReader.StartSubItem(source);
          // The current curve is passed in so the nested Read can merge into it. The result is
          // assigned only when it is non-null, so an existing curve is kept otherwise.
          PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve1 = RTSLTypeModel.Read(obj.size, source);
          ProtoReader.EndSubItem(subItemToken1, source);
          if (nestedMinMaxCurve1 != null)
          {
            obj.size = nestedMinMaxCurve1;
            break;
          }
          break;
        case 258:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          // Field 258 is written as Fixed32, so ReadSingle takes four bytes here. A multiplier of
          // 0 never reaches the stream, so an absent field leaves the value obj already had or the
          // one the constructor set.
          obj.sizeMultiplier = source.ReadSingle();
          break;
        case 259:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          // The x, y and z curves follow the same sub-item pattern as size, and each axis pairs a
          // curve field with the multiplier field numbered just after it.
          SubItemToken subItemToken2 = ProtoReader.StartSubItem(source);
          PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve3 = RTSLTypeModel.Read(obj.x, source);
          ProtoReader.EndSubItem(subItemToken2, source);
          if (nestedMinMaxCurve3 != null)
          {
            obj.x = nestedMinMaxCurve3;
            break;
          }
          break;
        case 260:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          obj.xMultiplier = source.ReadSingle();
          break;
        case 261:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          SubItemToken subItemToken3 = ProtoReader.StartSubItem(source);
          PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve5 = RTSLTypeModel.Read(obj.y, source);
          ProtoReader.EndSubItem(subItemToken3, source);
          if (nestedMinMaxCurve5 != null)
          {
            obj.y = nestedMinMaxCurve5;
            break;
          }
          break;
        case 262:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          obj.yMultiplier = source.ReadSingle();
          break;
        case 263:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          SubItemToken subItemToken4 = ProtoReader.StartSubItem(source);
          PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve7 = RTSLTypeModel.Read(obj.z, source);
          ProtoReader.EndSubItem(subItemToken4, source);
          if (nestedMinMaxCurve7 != null)
          {
            obj.z = nestedMinMaxCurve7;
            break;
          }
          break;
        case 264:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          obj.zMultiplier = source.ReadSingle();
          break;
        case 265:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          obj.separateAxes = source.ReadBoolean();
          break;
        case 266:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          SubItemToken subItemToken5 = ProtoReader.StartSubItem(source);
          // Range uses the PersistentVector2 Read overload instead of the curve one, with the same
          // sub-item bracketing and the same keep-unless-null rule.
          PersistentVector2 persistentVector2 = RTSLTypeModel.Read(obj.range, source);
          ProtoReader.EndSubItem(subItemToken5, source);
          if (persistentVector2 != null)
          {
            obj.range = persistentVector2;
            break;
          }
          break;
        // Unknown field numbers still create the object, then SkipField discards the payload
        // according to its wire type, so a message carrying extra fields is read without failing.
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          source.SkipField();
          break;
      }
    }
    // Reached when the message had no fields and no obj was passed in; returning a fresh default
    // instance means callers never receive null.
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
    return obj;
  }

  /// <summary>
  /// Serializes a Unity SizeBySpeedModule by first converting it to the persistent type with the
  /// explicit cast, then writing the same fields 256 to 266 that both Read overloads expect.
  /// </summary>
  private static void Write(global::UnityEngine.ParticleSystem.SizeBySpeedModule value, ProtoBuf.ProtoWriter dest)
  {
    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule nestedSizeBySpeedModule = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule) value;
    // The exact-type check rejects subclasses of the persistent type, since this routine writes
    // only that type's fields. ThrowUnexpectedSubtype raises the error before any byte is written.
    if (nestedSizeBySpeedModule.GetType() != typeof (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule), nestedSizeBySpeedModule.GetType());
    bool enabled = nestedSizeBySpeedModule.enabled;
    // Defaults are left out: false, 0 and null fields produce no bytes and read back as defaults.
    // Example: field 256 with WireType.Variant has key (256 << 3) | 0 = 2048, written as the
    // varint bytes 0x80 0x10, followed by 0x01 for true.
    if (enabled)
    {
      ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(enabled, dest);
    }
    PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve1 = nestedSizeBySpeedModule.size;
    if (nestedMinMaxCurve1 != null)
    {
      ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
      // The writer records where the nested message starts, and EndSubItem completes its length
      // prefix once the nested Write returns. The two calls must stay paired around exactly one
      // nested write.
      SubItemToken token = ProtoWriter.StartSubItem((object) nestedMinMaxCurve1, dest);
      RTSLTypeModel.Write(nestedMinMaxCurve1, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    float sizeMultiplier = nestedSizeBySpeedModule.sizeMultiplier;
    // The comparison is done in double, so both 0.0 and -0.0 count as zero and are skipped, while
    // NaN compares unequal and is written. The key for field 258 with Fixed32 is (258 << 3) | 5 =
    // 2069.
    if ((double) sizeMultiplier != 0.0)
    {
      ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(sizeMultiplier, dest);
    }
    PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve2 = nestedSizeBySpeedModule.x;
    if (nestedMinMaxCurve2 != null)
    {
      ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) nestedMinMaxCurve2, dest);
      RTSLTypeModel.Write(nestedMinMaxCurve2, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    float xMultiplier = nestedSizeBySpeedModule.xMultiplier;
    if ((double) xMultiplier != 0.0)
    {
      ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(xMultiplier, dest);
    }
    PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve3 = nestedSizeBySpeedModule.y;
    if (nestedMinMaxCurve3 != null)
    {
      ProtoWriter.WriteFieldHeader(261, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) nestedMinMaxCurve3, dest);
      RTSLTypeModel.Write(nestedMinMaxCurve3, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    float yMultiplier = nestedSizeBySpeedModule.yMultiplier;
    if ((double) yMultiplier != 0.0)
    {
      ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(yMultiplier, dest);
    }
    PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve4 = nestedSizeBySpeedModule.z;
    if (nestedMinMaxCurve4 != null)
    {
      ProtoWriter.WriteFieldHeader(263, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) nestedMinMaxCurve4, dest);
      RTSLTypeModel.Write(nestedMinMaxCurve4, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    float zMultiplier = nestedSizeBySpeedModule.zMultiplier;
    if ((double) zMultiplier != 0.0)
    {
      ProtoWriter.WriteFieldHeader(264, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(zMultiplier, dest);
    }
    bool separateAxes = nestedSizeBySpeedModule.separateAxes;
    if (separateAxes)
    {
      ProtoWriter.WriteFieldHeader(265, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(separateAxes, dest);
    }
    PersistentVector2 persistentVector2 = nestedSizeBySpeedModule.range;
    // Range is the last field, so a null range simply ends the method with nothing more to write.
    if (persistentVector2 == null)
      return;
    ProtoWriter.WriteFieldHeader(266, WireType.String, dest);
    SubItemToken token1 = ProtoWriter.StartSubItem((object) persistentVector2, dest);
    RTSLTypeModel.Write(persistentVector2, dest);
    ProtoWriter.EndSubItem(token1, dest);
  }

  /// <summary>
  /// Reads into a Unity SizeBySpeedModule by casting obj to the persistent type, decoding the same
  /// fields as the persistent Read overload, and casting the result back on return.
  /// </summary>
  private static global::UnityEngine.ParticleSystem.SizeBySpeedModule Read(global::UnityEngine.ParticleSystem.SizeBySpeedModule obj, ProtoBuf.ProtoReader source)
  {
    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule speedModule = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule) obj;
    int num;
    // The loop and its cases mirror the persistent Read overload one for one. A field number or
    // wire type changed in one must be changed in the other, or the two would decode the same
    // bytes differently.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 256:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          speedModule.enabled = source.ReadBoolean();
          break;
        case 257:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          SubItemToken subItemToken1 = ProtoReader.StartSubItem(source);
          PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve1 = RTSLTypeModel.Read(speedModule.size, source);
          ProtoReader.EndSubItem(subItemToken1, source);
          if (nestedMinMaxCurve1 != null)
          {
            speedModule.size = nestedMinMaxCurve1;
            break;
          }
          break;
        case 258:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          speedModule.sizeMultiplier = source.ReadSingle();
          break;
        case 259:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          SubItemToken subItemToken2 = ProtoReader.StartSubItem(source);
          PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve3 = RTSLTypeModel.Read(speedModule.x, source);
          ProtoReader.EndSubItem(subItemToken2, source);
          if (nestedMinMaxCurve3 != null)
          {
            speedModule.x = nestedMinMaxCurve3;
            break;
          }
          break;
        case 260:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          speedModule.xMultiplier = source.ReadSingle();
          break;
        case 261:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          SubItemToken subItemToken3 = ProtoReader.StartSubItem(source);
          PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve5 = RTSLTypeModel.Read(speedModule.y, source);
          ProtoReader.EndSubItem(subItemToken3, source);
          if (nestedMinMaxCurve5 != null)
          {
            speedModule.y = nestedMinMaxCurve5;
            break;
          }
          break;
        case 262:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          speedModule.yMultiplier = source.ReadSingle();
          break;
        case 263:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          SubItemToken subItemToken4 = ProtoReader.StartSubItem(source);
          PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve7 = RTSLTypeModel.Read(speedModule.z, source);
          ProtoReader.EndSubItem(subItemToken4, source);
          if (nestedMinMaxCurve7 != null)
          {
            speedModule.z = nestedMinMaxCurve7;
            break;
          }
          break;
        case 264:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          speedModule.zMultiplier = source.ReadSingle();
          break;
        case 265:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          speedModule.separateAxes = source.ReadBoolean();
          break;
        case 266:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          SubItemToken subItemToken5 = ProtoReader.StartSubItem(source);
          PersistentVector2 persistentVector2 = RTSLTypeModel.Read(speedModule.range, source);
          ProtoReader.EndSubItem(subItemToken5, source);
          if (persistentVector2 != null)
          {
            speedModule.range = persistentVector2;
            break;
          }
          break;
        default:
          if (speedModule == null)
            ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
          source.SkipField();
          break;
      }
    }
    // As in the persistent overload, a message with no fields and no starting object still yields
    // a default instance, which is then converted back.
    if (speedModule == null)
      ProtoReader.NoteObject((object) (speedModule = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule()), source);
    return (global::UnityEngine.ParticleSystem.SizeBySpeedModule) speedModule;
  }

  /// <summary>
  /// Serializes the persistent size-over-lifetime module with the same numbering as the
  /// size-by-speed writer for fields 256 to 265: enabled, size curve and multiplier, the per-axis
  /// curves and multipliers, then separateAxes. No field 266 is written here.
  /// </summary>
  private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule value, ProtoBuf.ProtoWriter dest)
  {
    // Same exact-type guard as the size-by-speed writer. value is cast to object for GetType, and
    // a subclass instance throws before any byte is written.
    if (((object) value).GetType() != typeof (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule), ((object) value).GetType());
    bool enabled = value.enabled;
    if (enabled)
    {
      ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(enabled, dest);
    }
    PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve1 = value.size;
    if (nestedMinMaxCurve1 != null)
    {
      ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) nestedMinMaxCurve1, dest);
      RTSLTypeModel.Write(nestedMinMaxCurve1, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    float sizeMultiplier = value.sizeMultiplier;
    if ((double) sizeMultiplier != 0.0)
    {
      ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(sizeMultiplier, dest);
    }
    PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve2 = value.x;
    if (nestedMinMaxCurve2 != null)
    {
      ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) nestedMinMaxCurve2, dest);
      RTSLTypeModel.Write(nestedMinMaxCurve2, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    float xMultiplier = value.xMultiplier;
    if ((double) xMultiplier != 0.0)
    {
      ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(xMultiplier, dest);
    }
    PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve3 = value.y;
    if (nestedMinMaxCurve3 != null)
    {
      ProtoWriter.WriteFieldHeader(261, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) nestedMinMaxCurve3, dest);
      RTSLTypeModel.Write(nestedMinMaxCurve3, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    float yMultiplier = value.yMultiplier;
    if ((double) yMultiplier != 0.0)
    {
      ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(yMultiplier, dest);
    }
    PersistentParticleSystemNestedMinMaxCurve nestedMinMaxCurve4 = value.z;
    if (nestedMinMaxCurve4 != null)
    {
      ProtoWriter.WriteFieldHeader(263, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) nestedMinMaxCurve4, dest);
      RTSLTypeModel.Write(nestedMinMaxCurve4, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    float zMultiplier = value.zMultiplier;
    if ((double) zMultiplier != 0.0)
    {
      ProtoWriter.WriteFieldHeader(264, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(zMultiplier, dest);
    }
    bool separateAxes = value.separateAxes;
    // separateAxes is the final field, so false returns early and writes nothing for 265. True
    // writes key (265 << 3) | 0 = 2120 and then the byte 0x01.
    if (!separateAxes)
      return;
    ProtoWriter.WriteFieldHeader(265, WireType.Variant, dest);
    ProtoWriter.WriteBoolean(separateAxes, dest);
  }
}
