/*
 * Protobuf-net read and write routines for the persistent wrappers of a selectable UI element, a
 * transform and a particle system. Each reader loops over field headers, dispatches on the field
 * number, and reads nested messages between paired StartSubItem/EndSubItem tokens. Subtype data
 * travels in field 1025. The transform writer emits the derived part first under that number and
 * then the base fields. A reader that meets 1025 upgrades its instance to the derived type with
 * ProtoReader.Merge and recurses into that type's reader. Readers create their instance lazily and
 * register it with NoteObject, so they return a non-null object even for an empty message.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class RTSLTypeModel : TypeModel {
/// <summary>
/// Merges a PersistentSelectable message into the given instance, which may be null. The returned
/// object can be a different one, a PersistentButton, when field 1025 appears.
/// </summary>
private static UnityEngine.UI.Battlehub.SL2.PersistentSelectable Read(UnityEngine.UI.Battlehub.SL2.PersistentSelectable value, ProtoReader source) {
int fieldNumber;
// ReadFieldHeader returns zero at the end of the current message or sub-item, which ends the loop.
// Fields can come in any order, and a repeated scalar field overwrites the earlier value.
while ((fieldNumber = source.ReadFieldHeader()) > 0)
switch (fieldNumber) {
case 262:
// The instance is built on the first field of any kind. NoteObject registers it with the reader
// straight after construction and before any nested fields are read.
if (object.ReferenceEquals(value, null)) {
value = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
ProtoReader.NoteObject(value, source);
}
// The existing navigation is handed to the nested reader so it merges into it. The field is
// replaced only when that read gives back a non-null object.
UnityEngine.UI.Battlehub.SL2.PersistentNavigation navigation = value.navigation;
SubItemToken token = ProtoReader.StartSubItem(source);
UnityEngine.UI.Battlehub.SL2.PersistentNavigation newNavigation = Read(navigation, source);
ProtoReader.EndSubItem(token, source);
if (!object.ReferenceEquals(newNavigation, null)) {
value.navigation = newNavigation;
}
break;
case 263:
if (object.ReferenceEquals(value, null)) {
value = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
ProtoReader.NoteObject(value, source);
}
// The wire integer is cast straight to the enum, so a number with no named member is stored
// unchanged.
UnityEngine.UI.Selectable.Transition transition = (UnityEngine.UI.Selectable.Transition)source.ReadInt32();
value.transition = transition;
break;
case 264:
if (object.ReferenceEquals(value, null)) {
value = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
ProtoReader.NoteObject(value, source);
}
UnityEngine.UI.Battlehub.SL2.PersistentColorBlock colors = value.colors;
token = ProtoReader.StartSubItem(source);
UnityEngine.UI.Battlehub.SL2.PersistentColorBlock newColors = Read(colors, source);
ProtoReader.EndSubItem(token, source);
if (!object.ReferenceEquals(newColors, null)) {
value.colors = newColors;
}
break;
case 265:
if (object.ReferenceEquals(value, null)) {
value = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
ProtoReader.NoteObject(value, source);
}
UnityEngine.UI.Battlehub.SL2.PersistentSpriteState spriteState = value.spriteState;
token = ProtoReader.StartSubItem(source);
UnityEngine.UI.Battlehub.SL2.PersistentSpriteState newSpriteState = Read(spriteState, source);
ProtoReader.EndSubItem(token, source);
if (!object.ReferenceEquals(newSpriteState, null)) {
value.spriteState = newSpriteState;
}
break;
case 266:
if (object.ReferenceEquals(value, null)) {
value = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
ProtoReader.NoteObject(value, source);
}
UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers animationTriggers = value.animationTriggers;
token = ProtoReader.StartSubItem(source);
UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers newAnimationTriggers = Read(animationTriggers, source);
ProtoReader.EndSubItem(token, source);
if (!object.ReferenceEquals(newAnimationTriggers, null)) {
value.animationTriggers = newAnimationTriggers;
}
break;
case 267:
if (object.ReferenceEquals(value, null)) {
value = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
ProtoReader.NoteObject(value, source);
}
// targetGraphic is kept as a 64-bit integer rather than an object, so it is read with ReadInt64 to
// match its type.
long targetGraphic = source.ReadInt64();
value.targetGraphic = targetGraphic;
break;
case 268:
if (object.ReferenceEquals(value, null)) {
value = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
ProtoReader.NoteObject(value, source);
}
bool interactable = source.ReadBoolean();
value.interactable = interactable;
break;
case 269:
if (object.ReferenceEquals(value, null)) {
value = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
ProtoReader.NoteObject(value, source);
}
long image = source.ReadInt64();
value.image = image;
break;
case 1025:
// Field 1025 carries the PersistentButton part. If a plain selectable already exists, a new button
// is created and noted, and Merge carries the already-read base state into it, so fields that came
// before 1025 are kept. If value is still null, the cast below yields null and the nested reader
// builds the button itself.
if ((!object.ReferenceEquals(value, null)) && (!(value is UnityEngine.UI.Battlehub.SL2.PersistentButton))) {
UnityEngine.UI.Battlehub.SL2.PersistentButton button = new UnityEngine.UI.Battlehub.SL2.PersistentButton();
ProtoReader.NoteObject(button, source);
value = (UnityEngine.UI.Battlehub.SL2.PersistentSelectable)ProtoReader.Merge(
source,
value,
button);
}
// When value is already a PersistentButton, for example on a second 1025 field, the cast keeps
// that object and the nested read merges into it.
UnityEngine.UI.Battlehub.SL2.PersistentButton subValue = (UnityEngine.UI.Battlehub.SL2.PersistentButton)value;
token = ProtoReader.StartSubItem(source);
UnityEngine.UI.Battlehub.SL2.PersistentButton result5 = Read(subValue, source);
ProtoReader.EndSubItem(token, source);
// From here on value is the button returned by the nested reader, and later base fields are set on
// it.
value = result5;
break;
// Unknown field numbers have their payload skipped. The instance is still created, so a message
// with only unknown fields yields an empty object rather than null.
default:
if (object.ReferenceEquals(value, null)) {
value = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
ProtoReader.NoteObject(value, source);
}
source.SkipField();
break;
}
// Covers a message with no fields at all, so callers never receive null.
if (object.ReferenceEquals(value, null)) {
value = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
ProtoReader.NoteObject(value, source);
}
return value;
}
/// <summary>
/// Writes a PersistentTransform, or a PersistentRectTransform through it, putting the subtype's own
/// fields first and then the three base fields.
/// </summary>
private static void Write(Battlehub.RTSL.PersistentTransform value, ProtoWriter dest) {
UnityEngine.Battlehub.SL2.PersistentRectTransform inst = value as UnityEngine.Battlehub.SL2.PersistentRectTransform;
// The as-cast is null for a plain PersistentTransform, which then goes to the exact-type check
// below.
if (inst!=null)
{
// The derived part goes out as a length-delimited sub-item under 1025. The call passes null as the
// sub-item object, unlike the particle-system writes below, which pass each module.
ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
SubItemToken token1 = ProtoWriter.StartSubItem(null, dest);
Write(inst, dest);
ProtoWriter.EndSubItem(token1, dest);
}
else
{
// Any subtype other than PersistentRectTransform throws here, so a new subclass needs its own
// branch before this check.
if (value.GetType() != typeof(Battlehub.RTSL.PersistentTransform))
TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentTransform), value.GetType());
}
// The base fields are written every time, even at default values, unlike the particle-system
// scalars, which skip zeros.
UnityEngine.Vector3 _position = value.position;
ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
SubItemToken token2 = ProtoWriter.StartSubItem(null, dest);
Write(_position, dest);
ProtoWriter.EndSubItem(token2, dest);
UnityEngine.Quaternion _rotation = value.rotation;
// The field numbers 256, 263 and 265 must match the cases in the transform reader. Rotation uses
// 263, not the next number after position.
ProtoWriter.WriteFieldHeader(263, WireType.String, dest);
SubItemToken token3 = ProtoWriter.StartSubItem(null, dest);
Write(_rotation, dest);
ProtoWriter.EndSubItem(token3, dest);
UnityEngine.Vector3 _localScale = value.localScale;
ProtoWriter.WriteFieldHeader(265, WireType.String, dest);
SubItemToken token4 = ProtoWriter.StartSubItem(null, dest);
Write(_localScale, dest);
ProtoWriter.EndSubItem(token4, dest);
}
/// <summary>
/// Mirrors the selectable reader: lazy creation, a subtype upgrade on 1025, skipping of unknown
/// fields, and a non-null result.
/// </summary>
private static Battlehub.RTSL.PersistentTransform Read(Battlehub.RTSL.PersistentTransform value, ProtoReader source) {
int fieldNumber;
while ((fieldNumber = source.ReadFieldHeader()) > 0)
switch (fieldNumber) {
case 256:
if (object.ReferenceEquals(value, null)) {
value = new Battlehub.RTSL.PersistentTransform();
ProtoReader.NoteObject(value, source);
}
UnityEngine.Vector3 position = value.position;
SubItemToken token = ProtoReader.StartSubItem(source);
UnityEngine.Vector3 newPosition = Read(position, source);
ProtoReader.EndSubItem(token, source);
// Vector3 is a struct, so the nested result is assigned back without any null test, unlike the
// class-typed fields of the selectable.
value.position = newPosition;
break;
case 263:
if (object.ReferenceEquals(value, null)) {
value = new Battlehub.RTSL.PersistentTransform();
ProtoReader.NoteObject(value, source);
}
UnityEngine.Quaternion rotation = value.rotation;
token = ProtoReader.StartSubItem(source);
UnityEngine.Quaternion newRotation = Read(rotation, source);
ProtoReader.EndSubItem(token, source);
value.rotation = newRotation;
break;
case 265:
if (object.ReferenceEquals(value, null)) {
value = new Battlehub.RTSL.PersistentTransform();
ProtoReader.NoteObject(value, source);
}
UnityEngine.Vector3 localScale = value.localScale;
token = ProtoReader.StartSubItem(source);
UnityEngine.Vector3 newLocalScale = Read(localScale, source);
ProtoReader.EndSubItem(token, source);
value.localScale = newLocalScale;
break;
case 1025:
// The same upgrade path as the button case. A plain transform that already holds position,
// rotation or scale is carried over into a new PersistentRectTransform.
if ((!object.ReferenceEquals(value, null)) && (!(value is UnityEngine.Battlehub.SL2.PersistentRectTransform))) {
UnityEngine.Battlehub.SL2.PersistentRectTransform rectTransform = new UnityEngine.Battlehub.SL2.PersistentRectTransform();
ProtoReader.NoteObject(rectTransform, source);
value = (Battlehub.RTSL.PersistentTransform)ProtoReader.Merge(
source,
value,
rectTransform);
}
UnityEngine.Battlehub.SL2.PersistentRectTransform subValue = (UnityEngine.Battlehub.SL2.PersistentRectTransform)value;
token = ProtoReader.StartSubItem(source);
// The nested call resolves to the PersistentRectTransform overload, so the sub-item is parsed with
// the derived type's field numbers.
UnityEngine.Battlehub.SL2.PersistentRectTransform result4 = Read(subValue, source);
ProtoReader.EndSubItem(token, source);
value = result4;
break;
default:
if (object.ReferenceEquals(value, null)) {
value = new Battlehub.RTSL.PersistentTransform();
ProtoReader.NoteObject(value, source);
}
source.SkipField();
break;
}
if (object.ReferenceEquals(value, null)) {
value = new Battlehub.RTSL.PersistentTransform();
ProtoReader.NoteObject(value, source);
}
return value;
}
/// <summary>
/// Only the exact PersistentParticleSystem type is accepted. Any subclass throws before anything is
/// written.
/// </summary>
private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystem value, ProtoWriter dest) {
if (value.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystem))
TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystem), value.GetType());
// Each module from 1 to 22 is written only when non-null, as its own sub-item. A null module
// produces no field, so the stream has nothing for a reader to set in its place.
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule inst = value.m_collisionModule;
if (inst!=null) {
ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
// This write passes the module object itself to StartSubItem, whereas the transform writer passes
// null.
SubItemToken token1 = ProtoWriter.StartSubItem(inst, dest);
Write(inst, dest);
ProtoWriter.EndSubItem(token1, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule inst2 = value.m_colorBySpeedModule;
if (inst2!=null) {
ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
SubItemToken token2 = ProtoWriter.StartSubItem(inst2, dest);
Write(inst2, dest);
ProtoWriter.EndSubItem(token2, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule inst3 = value.m_colorOverLifetimeModule;
if (inst3!=null) {
ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
SubItemToken token3 = ProtoWriter.StartSubItem(inst3, dest);
Write(inst3, dest);
ProtoWriter.EndSubItem(token3, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule inst4 = value.m_customDataModule;
if (inst4!=null) {
ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
SubItemToken token4 = ProtoWriter.StartSubItem(inst4, dest);
Write(inst4, dest);
ProtoWriter.EndSubItem(token4, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule inst5 = value.m_emissonModule;
if (inst5!=null) {
ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
SubItemToken token5 = ProtoWriter.StartSubItem(inst5, dest);
Write(inst5, dest);
ProtoWriter.EndSubItem(token5, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule inst6 = value.m_externalForcesModule;
if (inst6!=null) {
ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
SubItemToken token6 = ProtoWriter.StartSubItem(inst6, dest);
Write(inst6, dest);
ProtoWriter.EndSubItem(token6, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule inst7 = value.m_forceOverlifeTimeModule;
if (inst7!=null) {
ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
SubItemToken token7 = ProtoWriter.StartSubItem(inst7, dest);
Write(inst7, dest);
ProtoWriter.EndSubItem(token7, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule inst8 = value.m_inheritVelocityModule;
if (inst8!=null) {
ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
SubItemToken token8 = ProtoWriter.StartSubItem(inst8, dest);
Write(inst8, dest);
ProtoWriter.EndSubItem(token8, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule inst9 = value.m_lightsModule;
if (inst9!=null) {
ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
SubItemToken token9 = ProtoWriter.StartSubItem(inst9, dest);
Write(inst9, dest);
ProtoWriter.EndSubItem(token9, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule inst10 = value.m_limitVelocityOverLifetimeModule;
if (inst10!=null) {
ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
SubItemToken token10 = ProtoWriter.StartSubItem(inst10, dest);
Write(inst10, dest);
ProtoWriter.EndSubItem(token10, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule inst11 = value.m_mainModule;
if (inst11!=null) {
ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
SubItemToken token11 = ProtoWriter.StartSubItem(inst11, dest);
Write(inst11, dest);
ProtoWriter.EndSubItem(token11, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule inst12 = value.m_noiseModule;
if (inst12!=null) {
ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
SubItemToken token12 = ProtoWriter.StartSubItem(inst12, dest);
Write(inst12, dest);
ProtoWriter.EndSubItem(token12, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule inst13 = value.m_rotationBySpeedModule;
if (inst13!=null) {
ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
SubItemToken token13 = ProtoWriter.StartSubItem(inst13, dest);
Write(inst13, dest);
ProtoWriter.EndSubItem(token13, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule inst14 = value.m_rotationOverlifetimeModule;
if (inst14!=null) {
ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
SubItemToken token14 = ProtoWriter.StartSubItem(inst14, dest);
Write(inst14, dest);
ProtoWriter.EndSubItem(token14, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule inst15 = value.m_shapeModule;
if (inst15!=null) {
ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
SubItemToken token15 = ProtoWriter.StartSubItem(inst15, dest);
Write(inst15, dest);
ProtoWriter.EndSubItem(token15, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule inst16 = value.m_sizeBySpeedModule;
if (inst16!=null) {
ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
SubItemToken token16 = ProtoWriter.StartSubItem(inst16, dest);
Write(inst16, dest);
ProtoWriter.EndSubItem(token16, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule inst17 = value.m_sizeOverlifeTimeModule;
if (inst17!=null) {
ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
SubItemToken token17 = ProtoWriter.StartSubItem(inst17, dest);
Write(inst17, dest);
ProtoWriter.EndSubItem(token17, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule inst18 = value.m_subEmittersModule;
if (inst18!=null) {
ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
SubItemToken token18 = ProtoWriter.StartSubItem(inst18, dest);
Write(inst18, dest);
ProtoWriter.EndSubItem(token18, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule inst19 = value.m_textureSheetAnimationModule;
if (inst19!=null) {
ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
SubItemToken token19 = ProtoWriter.StartSubItem(inst19, dest);
Write(inst19, dest);
ProtoWriter.EndSubItem(token19, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule inst20 = value.m_trialModule;
if (inst20!=null) {
ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
SubItemToken token20 = ProtoWriter.StartSubItem(inst20, dest);
Write(inst20, dest);
ProtoWriter.EndSubItem(token20, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule inst21 = value.m_triggerModule;
if (inst21!=null) {
ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
SubItemToken token21 = ProtoWriter.StartSubItem(inst21, dest);
Write(inst21, dest);
ProtoWriter.EndSubItem(token21, dest);
}
UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule inst22 = value.m_velocityOverLifetimeModule;
if (inst22!=null) {
ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
SubItemToken token22 = ProtoWriter.StartSubItem(inst22, dest);
Write(inst22, dest);
ProtoWriter.EndSubItem(token22, dest);
}
// The scalar fields 256 to 258 are omitted at their default values: time 0, seed 0 and false. A
// reader then sees no field and leaves whatever the target instance already holds.
float time = value.time;
if (time!=0F) {
// Fixed32 always takes four bytes for the float, whatever its value.
ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
ProtoWriter.WriteSingle(time, dest);
}
uint randomSeed = value.randomSeed;
if (randomSeed!=0U) {
// The seed is written as a varint, so its size grows with the value: for example, 300 takes two
// bytes and 5 takes one.
ProtoWriter.WriteFieldHeader(257, WireType.Variant, dest);
ProtoWriter.WriteUInt32(randomSeed, dest);
}
bool useAutoRandomSeed = value.useAutoRandomSeed;
// The flag is written only when true, so a false value leaves no trace in the output.
if (useAutoRandomSeed) {
ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
ProtoWriter.WriteBoolean(useAutoRandomSeed, dest);
}
}
}
