/*
 * Encodes and decodes a 4x4 matrix and an animation curve with protobuf-net's ProtoWriter and
 * ProtoReader, each both as its persistent surrogate class and as the engine type, which is turned
 * into and back from that surrogate by explicit casts. Matrix elements go to fields 256 to 271 as
 * 32-bit floats. Curve keyframes go to field 256 as repeated length-prefixed sub-messages, and the
 * two wrap modes go to fields 257 and 258. Every Read loops over field headers, creates its target
 * lazily and registers it with the reader, and skips fields it does not know.
 */
using ProtoBuf.Meta;
public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes only the non-zero elements, each under its own field number, so an identity matrix costs
/// four fields and an all-zero matrix writes nothing at all.
/// </summary>
private static void Write(UnityEngine.Battlehub.SL2.PersistentMatrix4x4 obj, ProtoBuf.ProtoWriter dest)
{
// The exact type match rejects any subclass instance, since only this class's sixteen fields would
// be written. A null obj fails here too, because GetType is called on it.
if(((object)obj).GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentMatrix4x4)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMatrix4x4), ((object)obj).GetType());
// Field numbers follow column-major order, 256 + row + 4 * column. For example, m21 (row 2, column
// 1) gets 256 + 2 + 4 = 262, and m32 gets 256 + 3 + 8 = 267.
float m00 = obj.m00;
// A zero element is omitted, and -0F is omitted as well because it compares equal to 0F. NaN
// compares unequal, so it is written. On read, a missing element keeps whatever value the target
// object already has.
if(m00 != 0F)
{
// The Fixed32 header must pair with WriteSingle, which emits four bytes. Read expects this pairing
// when it calls ReadSingle.
ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m00, dest);
}
float m10 = obj.m10;
if(m10 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m10, dest);
}
float m20 = obj.m20;
if(m20 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m20, dest);
}
float m30 = obj.m30;
if(m30 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m30, dest);
}
float m01 = obj.m01;
if(m01 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m01, dest);
}
float m11 = obj.m11;
if(m11 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m11, dest);
}
float m21 = obj.m21;
if(m21 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m21, dest);
}
float m31 = obj.m31;
if(m31 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m31, dest);
}
float m02 = obj.m02;
if(m02 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m02, dest);
}
float m12 = obj.m12;
if(m12 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m12, dest);
}
float m22 = obj.m22;
if(m22 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m22, dest);
}
float m32 = obj.m32;
if(m32 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m32, dest);
}
float m03 = obj.m03;
if(m03 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(268, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m03, dest);
}
float m13 = obj.m13;
if(m13 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(269, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m13, dest);
}
float m23 = obj.m23;
if(m23 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(270, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m23, dest);
}
float m33 = obj.m33;
if(m33 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(271, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m33, dest);
}
}
/// <summary>
/// Merges into obj when one is passed, or builds a new instance when obj is null. Fields may arrive
/// in any order. If a field number repeats, the last value wins.
/// </summary>
private static UnityEngine.Battlehub.SL2.PersistentMatrix4x4 Read(UnityEngine.Battlehub.SL2.PersistentMatrix4x4 obj, ProtoBuf.ProtoReader source)
{
int fieldNumber;
// ReadFieldHeader returns zero or less at the end of the current message or sub-message, which
// ends the loop.
while((fieldNumber = source.ReadFieldHeader()) > 0)
switch(fieldNumber)
{
case 256:
// Creating the instance on first use keeps a caller-supplied obj untouched in identity. NoteObject
// registers the new instance with the reader before any of its fields are filled.
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m00 = source.ReadSingle();
continue;
case 257:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m10 = source.ReadSingle();
continue;
case 258:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m20 = source.ReadSingle();
continue;
case 259:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m30 = source.ReadSingle();
continue;
case 260:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m01 = source.ReadSingle();
continue;
case 261:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m11 = source.ReadSingle();
continue;
case 262:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m21 = source.ReadSingle();
continue;
case 263:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m31 = source.ReadSingle();
continue;
case 264:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m02 = source.ReadSingle();
continue;
case 265:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m12 = source.ReadSingle();
continue;
case 266:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m22 = source.ReadSingle();
continue;
case 267:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m32 = source.ReadSingle();
continue;
case 268:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m03 = source.ReadSingle();
continue;
case 269:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m13 = source.ReadSingle();
continue;
case 270:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m23 = source.ReadSingle();
continue;
case 271:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m33 = source.ReadSingle();
continue;
// Unknown field numbers are skipped rather than rejected, and they still cause the instance to be
// created.
default:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
source.SkipField();
continue;
}
// An empty message still yields a fresh instance, so a null obj never comes back as null.
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
return obj;
}
/// <summary>
/// Converts the engine matrix to the surrogate through an explicit cast, then emits the same fields
/// and numbers as the surrogate overload, so the bytes match.
/// </summary>
private static void Write(UnityEngine.Matrix4x4 val, ProtoBuf.ProtoWriter dest)
{
UnityEngine.Battlehub.SL2.PersistentMatrix4x4 obj = (UnityEngine.Battlehub.SL2.PersistentMatrix4x4)val;
// The check runs on the cast result, so a conversion that produced null or a subclass would throw
// here.
if(((object)obj).GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentMatrix4x4)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMatrix4x4), ((object)obj).GetType());
// Same layout as the surrogate writer: field = 256 + row + 4 * column, and zero elements are
// skipped.
float m00 = obj.m00;
if(m00 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m00, dest);
}
float m10 = obj.m10;
if(m10 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m10, dest);
}
float m20 = obj.m20;
if(m20 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m20, dest);
}
float m30 = obj.m30;
if(m30 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m30, dest);
}
float m01 = obj.m01;
if(m01 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m01, dest);
}
float m11 = obj.m11;
if(m11 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m11, dest);
}
float m21 = obj.m21;
if(m21 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m21, dest);
}
float m31 = obj.m31;
if(m31 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m31, dest);
}
float m02 = obj.m02;
if(m02 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m02, dest);
}
float m12 = obj.m12;
if(m12 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m12, dest);
}
float m22 = obj.m22;
if(m22 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m22, dest);
}
float m32 = obj.m32;
if(m32 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m32, dest);
}
float m03 = obj.m03;
if(m03 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(268, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m03, dest);
}
float m13 = obj.m13;
if(m13 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(269, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m13, dest);
}
float m23 = obj.m23;
if(m23 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(270, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m23, dest);
}
float m33 = obj.m33;
if(m33 != 0F)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(271, ProtoBuf.WireType.Fixed32, dest);
ProtoBuf.ProtoWriter.WriteSingle(m33, dest);
}
}
/// <summary>
/// Starts from the incoming value converted to a surrogate. Fields absent from the stream therefore
/// keep what that converted surrogate holds, not a fixed zero.
/// </summary>
private static UnityEngine.Matrix4x4 Read(UnityEngine.Matrix4x4 val, ProtoBuf.ProtoReader source)
{
UnityEngine.Battlehub.SL2.PersistentMatrix4x4 obj = (UnityEngine.Battlehub.SL2.PersistentMatrix4x4)val;
int fieldNumber;
// Same field loop as the surrogate Read. Each number from 256 to 271 sets one element, and all
// others are skipped.
while((fieldNumber = source.ReadFieldHeader()) > 0)
switch(fieldNumber)
{
case 256:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m00 = source.ReadSingle();
continue;
case 257:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m10 = source.ReadSingle();
continue;
case 258:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m20 = source.ReadSingle();
continue;
case 259:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m30 = source.ReadSingle();
continue;
case 260:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m01 = source.ReadSingle();
continue;
case 261:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m11 = source.ReadSingle();
continue;
case 262:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m21 = source.ReadSingle();
continue;
case 263:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m31 = source.ReadSingle();
continue;
case 264:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m02 = source.ReadSingle();
continue;
case 265:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m12 = source.ReadSingle();
continue;
case 266:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m22 = source.ReadSingle();
continue;
case 267:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m32 = source.ReadSingle();
continue;
case 268:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m03 = source.ReadSingle();
continue;
case 269:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m13 = source.ReadSingle();
continue;
case 270:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m23 = source.ReadSingle();
continue;
case 271:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
obj.m33 = source.ReadSingle();
continue;
default:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
source.SkipField();
continue;
}
// Falls back to a new surrogate if the conversion gave null and no field created one.
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMatrix4x4(), source); }
// The surrogate is converted back to the engine type, so the returned value reflects every field
// read above.
val = (UnityEngine.Matrix4x4)obj;
return val;
}
/// <summary>
/// Writes each non-null keyframe as its own length-delimited sub-message under field 256, then
/// writes the wrap modes when they differ from Default.
/// </summary>
private static void Write(UnityEngine.Battlehub.SL2.PersistentAnimationCurve obj, ProtoBuf.ProtoWriter dest)
{
if(((object)obj).GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentAnimationCurve)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentAnimationCurve), ((object)obj).GetType());
// A null array and an empty array both write no field 256, so a reader cannot tell them apart.
UnityEngine.Battlehub.SL2.PersistentKeyframe[] keys = obj.keys;
if(keys != null)
{
foreach (UnityEngine.Battlehub.SL2.PersistentKeyframe item in keys)
{
// Null entries are dropped, so keys [a, null, b] read back as [a, b] and later indexes shift.
if(item == null) continue;
// WireType.String marks a length-delimited payload. The token from StartSubItem must reach
// EndSubItem for the nested length to be closed.
ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, dest);
ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
// Delegates each keyframe's contents to the PersistentKeyframe overload of Write.
Write(item, dest);
ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
}
}
UnityEngine.WrapMode preWrapMode = obj.preWrapMode;
// Default is omitted to save space. Other modes are written as their integer value in varint form.
if(preWrapMode != UnityEngine.WrapMode.Default)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32((int)preWrapMode, dest);
}
UnityEngine.WrapMode postWrapMode = obj.postWrapMode;
if(postWrapMode != UnityEngine.WrapMode.Default)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32((int)postWrapMode, dest);
}
}
/// <summary>
/// Merges into obj or creates one. Keyframes are appended to any existing keys array rather than
/// replacing it.
/// </summary>
private static UnityEngine.Battlehub.SL2.PersistentAnimationCurve Read(UnityEngine.Battlehub.SL2.PersistentAnimationCurve obj, ProtoBuf.ProtoReader source)
{
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0)
switch(fieldNumber)
{
// Each run of consecutive field-256 headers is collected into a list first, then joined to the
// array in one step.
case 256:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentAnimationCurve(), source); }
UnityEngine.Battlehub.SL2.PersistentKeyframe[] oldArr = obj.keys;
System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentKeyframe> newItems = new System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentKeyframe>();
// Captures the current field number so that TryReadFieldHeader only consumes further headers with
// that same number, stopping at the first different one.
fieldNumber = source.FieldNumber;
do {
ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
// Each keyframe is read into a fresh object (null target), so no existing keyframe is reused or
// overwritten.
UnityEngine.Battlehub.SL2.PersistentKeyframe actualItem = Read((UnityEngine.Battlehub.SL2.PersistentKeyframe)null, source);
ProtoBuf.ProtoReader.EndSubItem(token, source);
newItems.Add(actualItem);
}
while(source.TryReadFieldHeader(fieldNumber));
// Builds a new array of old length plus new count, with old keys first. For example, 2 existing
// keys and 3 read give 5 keys. A second, non-adjacent run of field 256 appends again.
UnityEngine.Battlehub.SL2.PersistentKeyframe[] fromData = oldArr;
int oldLength;
if(oldArr == null) oldLength = 0; else oldLength = fromData.Length;
UnityEngine.Battlehub.SL2.PersistentKeyframe[] newArrData = new UnityEngine.Battlehub.SL2.PersistentKeyframe[oldLength + newItems.Count];
if(oldLength != 0)
{
oldArr.CopyTo(newArrData, 0);
}
newItems.CopyTo(newArrData, oldLength);
if(newArrData != null)
{
obj.keys = newArrData;
}
continue;
case 257:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentAnimationCurve(), source); }
// The integer is cast straight to WrapMode, so any value read is stored as is.
UnityEngine.WrapMode preWrapMode = (UnityEngine.WrapMode)source.ReadInt32();
obj.preWrapMode = preWrapMode;
continue;
case 258:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentAnimationCurve(), source); }
UnityEngine.WrapMode postWrapMode = (UnityEngine.WrapMode)source.ReadInt32();
obj.postWrapMode = postWrapMode;
continue;
default:
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentAnimationCurve(), source); }
source.SkipField();
continue;
}
// An empty message returns a new curve with no fields set rather than null.
if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentAnimationCurve(), source); }
return obj;
}
/// <summary>
/// Converts the engine curve to the surrogate through an explicit cast, then writes exactly what
/// the surrogate overload writes.
/// </summary>
private static void Write(UnityEngine.AnimationCurve val, ProtoBuf.ProtoWriter dest)
{
UnityEngine.Battlehub.SL2.PersistentAnimationCurve obj = (UnityEngine.Battlehub.SL2.PersistentAnimationCurve)val;
// A null or subclass result from the conversion throws here before anything is written.
if(((object)obj).GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentAnimationCurve)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentAnimationCurve), ((object)obj).GetType());
UnityEngine.Battlehub.SL2.PersistentKeyframe[] keys = obj.keys;
if(keys != null)
{
foreach (UnityEngine.Battlehub.SL2.PersistentKeyframe item in keys)
{
// As in the surrogate writer, null keyframes are skipped and not written as empty entries.
if(item == null) continue;
ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, dest);
ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
Write(item, dest);
ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
}
}
UnityEngine.WrapMode preWrapMode = obj.preWrapMode;
// Wrap modes equal to Default are left out, and the reader then keeps the target's existing wrap
// mode.
if(preWrapMode != UnityEngine.WrapMode.Default)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32((int)preWrapMode, dest);
}
UnityEngine.WrapMode postWrapMode = obj.postWrapMode;
if(postWrapMode != UnityEngine.WrapMode.Default)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32((int)postWrapMode, dest);
}
}
}
