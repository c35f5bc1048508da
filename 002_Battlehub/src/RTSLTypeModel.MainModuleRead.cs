/*
 * Decodes the saved main-module message of a particle system from a protobuf-net stream into its
 * persistent object. A loop reads one field header at a time and maps field numbers 256 to 299
 * onto members. Plain values such as floats, flags, enums and integers are read inline. Nested
 * messages (curves, a gradient and a two-component vector) are handed to the matching Read
 * overload between paired StartSubItem and EndSubItem calls. Unknown fields are skipped. The
 * target object is created only when first needed and is registered with the reader through
 * NoteObject.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using UnityEngine.Battlehub.SL2;
using UnityEngine;
public sealed partial class RTSLTypeModel:TypeModel
{
/// <summary>
/// Reads one saved particle-system main-module message into value, or into a new instance when
/// value is null, and returns it. When an instance is passed in, the stream is merged into it, so
/// members with no field in the stream keep their current values.
/// </summary>
private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule value, ProtoReader source)
{
	// Holds the number from the current field header; the wire type that the typed reads below
	// rely on stays inside the reader.
	int fieldNumber;
	// ReadFieldHeader returns 0 at the end of the current message, or at the end of the sub-item
	// bounds when this call is nested, so the loop stops there. Fields may arrive in any order and
	// may repeat.
	while((fieldNumber = source.ReadFieldHeader()) > 0)
	{
		// Each case ends with continue, which goes back to the header read. For a repeated scalar
		// field the last occurrence wins; for example, two 256 fields carrying 2 and then 5 leave
		// duration at 5.
		switch(fieldNumber)
		{
			case 256:
				{
					// Every case, including default, runs this guard before it touches value, so
					// the object exists whichever field comes first. NoteObject hands the new
					// instance to the reader at the moment it is created.
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// ReadSingle decodes the field as a 32-bit float, so the stored value is a
					// float with no range check.
					float duration = source.ReadSingle();
					value.duration = duration;
					continue;
				}
			case 257:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// ReadBoolean decodes the field as a flag, and the result overwrites loop even
					// when an instance with a value of its own was passed in.
					bool loop = source.ReadBoolean();
					value.loop = loop;
					continue;
				}
			case 258:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					bool prewarm = source.ReadBoolean();
					value.prewarm = prewarm;
					continue;
				}
			case 259:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// The current curve is passed in rather than null, so a curve already on the
					// object is merged with the stream's data instead of being rebuilt.
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startDelay = value.startDelay;
					// StartSubItem limits the reader to the length of the nested message, so the
					// nested Read sees only the curve's own fields. The returned token records
					// that limit.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The overload is chosen from the static type of startDelay, so this call goes
					// to the curve reader, not back into this method.
					var tmp = Read(startDelay, source);
					// Closes the bounds opened by StartSubItem and moves reading back to the outer
					// message. The two calls must stay paired around every nested Read, or later
					// headers would be read against the wrong limit.
					ProtoReader.EndSubItem(token, source);
					// When the nested Read yields null, the member keeps whatever it held before,
					// so a null result never clears an existing curve.
					if (tmp != null) value.startDelay = tmp;
					continue;
				}
			case 260:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// Each curve field has a neighbouring float field, here 259 and then 260. The
					// two are read independently and can arrive in either order.
					float startDelayMultiplier = source.ReadSingle();
					value.startDelayMultiplier = startDelayMultiplier;
					continue;
				}
			case 261:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startLifetime = value.startLifetime;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					// Same merge pattern as startDelay: the existing lifetime curve is passed in
					// and replaced only by a non-null result.
					var tmp2 = Read(startLifetime, source);
					ProtoReader.EndSubItem(token2, source);
					if (tmp2 != null) value.startLifetime = tmp2;
					continue;
				}
			case 262:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float startLifetimeMultiplier = source.ReadSingle();
					value.startLifetimeMultiplier = startLifetimeMultiplier;
					continue;
				}
			case 263:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startSpeed = value.startSpeed;
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					// Reads the speed curve inside its own sub-item bounds, like the other curve
					// fields.
					var tmp3 = Read(startSpeed, source);
					ProtoReader.EndSubItem(token3, source);
					if (tmp3 != null) value.startSpeed = tmp3;
					continue;
				}
			case 264:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float startSpeedMultiplier = source.ReadSingle();
					value.startSpeedMultiplier = startSpeedMultiplier;
					continue;
				}
			case 265:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// Read only as a stored flag. Both the single size curve (266) and the
					// per-axis curves (268 to 273) are decoded whatever value this flag has.
					bool startSize3D = source.ReadBoolean();
					value.startSize3D = startSize3D;
					continue;
				}
			case 266:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startSize = value.startSize;
					SubItemToken token4 = ProtoReader.StartSubItem(source);
					// Nested read of the uniform size curve, paired with its float at 267.
					var tmp4 = Read(startSize, source);
					ProtoReader.EndSubItem(token4, source);
					if (tmp4 != null) value.startSize = tmp4;
					continue;
				}
			case 267:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float startSizeMultiplier = source.ReadSingle();
					value.startSizeMultiplier = startSizeMultiplier;
					continue;
				}
			case 268:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startSizeX = value.startSizeX;
					SubItemToken token5 = ProtoReader.StartSubItem(source);
					// The X, Y and Z size curves each use their own token variable, so every
					// StartSubItem is closed by the EndSubItem with the same token.
					var tmp5 = Read(startSizeX, source);
					ProtoReader.EndSubItem(token5, source);
					if (tmp5 != null) value.startSizeX = tmp5;
					continue;
				}
			case 269:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float startSizeXMultiplier = source.ReadSingle();
					value.startSizeXMultiplier = startSizeXMultiplier;
					continue;
				}
			case 270:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startSizeY = value.startSizeY;
					SubItemToken token6 = ProtoReader.StartSubItem(source);
					var tmp6 = Read(startSizeY, source);
					ProtoReader.EndSubItem(token6, source);
					if (tmp6 != null) value.startSizeY = tmp6;
					continue;
				}
			case 271:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float startSizeYMultiplier = source.ReadSingle();
					value.startSizeYMultiplier = startSizeYMultiplier;
					continue;
				}
			case 272:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startSizeZ = value.startSizeZ;
					SubItemToken token7 = ProtoReader.StartSubItem(source);
					var tmp7 = Read(startSizeZ, source);
					ProtoReader.EndSubItem(token7, source);
					if (tmp7 != null) value.startSizeZ = tmp7;
					continue;
				}
			case 273:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float startSizeZMultiplier = source.ReadSingle();
					value.startSizeZMultiplier = startSizeZMultiplier;
					continue;
				}
			case 274:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// Like startSize3D, this flag is only stored; the rotation curves in 275 to
					// 282 are decoded regardless of it.
					bool startRotation3D = source.ReadBoolean();
					value.startRotation3D = startRotation3D;
					continue;
				}
			case 275:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startRotation = value.startRotation;
					SubItemToken token8 = ProtoReader.StartSubItem(source);
					// Rotation curves follow the same layout as the size curves: one uniform curve
					// with a float, then one curve and one float for each axis.
					var tmp8 = Read(startRotation, source);
					ProtoReader.EndSubItem(token8, source);
					if (tmp8 != null) value.startRotation = tmp8;
					continue;
				}
			case 276:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float startRotationMultiplier = source.ReadSingle();
					value.startRotationMultiplier = startRotationMultiplier;
					continue;
				}
			case 277:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startRotationX = value.startRotationX;
					SubItemToken token9 = ProtoReader.StartSubItem(source);
					var tmp9 = Read(startRotationX, source);
					ProtoReader.EndSubItem(token9, source);
					if (tmp9 != null) value.startRotationX = tmp9;
					continue;
				}
			case 278:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float startRotationXMultiplier = source.ReadSingle();
					value.startRotationXMultiplier = startRotationXMultiplier;
					continue;
				}
			case 279:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startRotationY = value.startRotationY;
					SubItemToken token10 = ProtoReader.StartSubItem(source);
					var tmp10 = Read(startRotationY, source);
					ProtoReader.EndSubItem(token10, source);
					if (tmp10 != null) value.startRotationY = tmp10;
					continue;
				}
			case 280:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float startRotationYMultiplier = source.ReadSingle();
					value.startRotationYMultiplier = startRotationYMultiplier;
					continue;
				}
			case 281:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startRotationZ = value.startRotationZ;
					SubItemToken token11 = ProtoReader.StartSubItem(source);
					var tmp11 = Read(startRotationZ, source);
					ProtoReader.EndSubItem(token11, source);
					if (tmp11 != null) value.startRotationZ = tmp11;
					continue;
				}
			case 282:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float startRotationZMultiplier = source.ReadSingle();
					value.startRotationZMultiplier = startRotationZMultiplier;
					continue;
				}
			case 283:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// flipRotation is decoded with ReadSingle, so it is kept as a float even
					// though other on/off members are read with ReadBoolean.
					float flipRotation = source.ReadSingle();
					value.flipRotation = flipRotation;
					continue;
				}
			case 284:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// startColor is a gradient, so its static type selects the gradient overload
					// of Read while the token pairing stays the same as for curves.
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient startColor = value.startColor;
					SubItemToken token12 = ProtoReader.StartSubItem(source);
					// As with the curves, the existing gradient is passed in so the stream's
					// gradient fields merge into it.
					var tmp12 = Read(startColor, source);
					ProtoReader.EndSubItem(token12, source);
					if (tmp12 != null) value.startColor = tmp12;
					continue;
				}
			case 285:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve gravityModifier = value.gravityModifier;
					SubItemToken token13 = ProtoReader.StartSubItem(source);
					// gravityModifier is stored as a curve, read with the same nested pattern, and
					// its float comes in field 286.
					var tmp13 = Read(gravityModifier, source);
					ProtoReader.EndSubItem(token13, source);
					if (tmp13 != null) value.gravityModifier = tmp13;
					continue;
				}
			case 286:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float gravityModifierMultiplier = source.ReadSingle();
					value.gravityModifierMultiplier = gravityModifierMultiplier;
					continue;
				}
			case 287:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// The enum is read as a 32-bit integer and cast without validation. C# allows
					// any int in an enum variable, so a number with no named member is stored as
					// is.
					ParticleSystemSimulationSpace simulationSpace = (ParticleSystemSimulationSpace)source.ReadInt32();
					value.simulationSpace = simulationSpace;
					continue;
				}
			case 288:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// customSimulationSpace is read as a 64-bit integer and stored as a long. It
					// is kept as a plain number, not as an object.
					long customSimulationSpace = source.ReadInt64();
					value.customSimulationSpace = customSimulationSpace;
					continue;
				}
			case 289:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					float simulationSpeed = source.ReadSingle();
					value.simulationSpeed = simulationSpeed;
					continue;
				}
			case 290:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// Decoded as a flag like the other bool members, with no relation to the
					// fields around it.
					bool useUnscaledTime = source.ReadBoolean();
					value.useUnscaledTime = useUnscaledTime;
					continue;
				}
			case 291:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// Same unchecked integer-to-enum cast as simulationSpace.
					ParticleSystemScalingMode scalingMode = (ParticleSystemScalingMode)source.ReadInt32();
					value.scalingMode = scalingMode;
					continue;
				}
			case 292:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					bool playOnAwake = source.ReadBoolean();
					value.playOnAwake = playOnAwake;
					continue;
				}
			case 293:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// maxParticles is stored without bounds checking, so a negative or zero count
					// in the stream is kept as is.
					int maxParticles = source.ReadInt32();
					value.maxParticles = maxParticles;
					continue;
				}
			case 294:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// Unchecked integer-to-enum cast, as with the other enum members.
					ParticleSystemEmitterVelocityMode emitterVelocityMode = (ParticleSystemEmitterVelocityMode)source.ReadInt32();
					value.emitterVelocityMode = emitterVelocityMode;
					continue;
				}
			case 295:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// Field 296 has no case, so a 296 field goes to default and is skipped;
					// stopAction at 295 is followed directly by cullingMode at 297.
					ParticleSystemStopAction stopAction = (ParticleSystemStopAction)source.ReadInt32();
					value.stopAction = stopAction;
					continue;
				}
			case 297:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					ParticleSystemCullingMode cullingMode = (ParticleSystemCullingMode)source.ReadInt32();
					value.cullingMode = cullingMode;
					continue;
				}
			case 298:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// Same unchecked integer-to-enum cast as the other enum members.
					ParticleSystemRingBufferMode ringBufferMode = (ParticleSystemRingBufferMode)source.ReadInt32();
					value.ringBufferMode = ringBufferMode;
					continue;
				}
			case 299:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentVector2 ringBufferLoopRange = value.ringBufferLoopRange;
					SubItemToken token14 = ProtoReader.StartSubItem(source);
					// The Vector2 overload reads the loop range inside the sub-item bounds,
					// merging into any vector already set, and a null result leaves the member
					// unchanged.
					var tmp14 = Read(ringBufferLoopRange, source);
					ProtoReader.EndSubItem(token14, source);
					if (tmp14 != null) value.ringBufferLoopRange = tmp14;
					continue;
				}
			// Catches every field number without a case, such as anything below 256, 296 or
			// anything above 299, so data from a different layout is passed over instead of
			// raising an error.
			default:
				{
					if (value == null)
					{
						value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(value, source);
					}
					// SkipField consumes the unknown field according to its wire type, so the next
					// header read starts at the correct position.
					source.SkipField();
					continue;
				}
		}
	}
	// Reached when the loop never ran, for example with an empty message and a null argument.
	// Creating the object here means the method never returns null.
	if (value == null)
	{
		value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
		ProtoReader.NoteObject(value, source);
	}
	// Returns the passed-in instance when there was one, so callers that merge into an existing
	// object get back the same reference.
	return value;
}
}
