using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using UnityEngine.Battlehub.SL2;
using UnityEngine;
public sealed partial class RTSLTypeModel:TypeModel
{
/// <summary>
/// Reads one saved particle-system main-module message into single, or into a new instance when
/// single is null, and returns it. When an instance is passed in, the stream is merged into it, so
/// members with no field in the stream keep their current values.
/// </summary>
private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule single, ProtoReader source)
{
	int fieldNumber;
	// ReadFieldHeader returns 0 at the end of this message or of the enclosing sub-item, which
	// ends the loop. Fields may come in any order. A scalar field seen twice keeps the later
	// value, and a nested field seen twice is read again into the value left by the first read.
	while((fieldNumber = source.ReadFieldHeader()) > 0)
	{
		switch(fieldNumber)
		{
			// Field numbers for this module run from 256 to 299. Each one must match the number
			// the writer uses for the same member, or the value lands in the wrong member or is
			// skipped.
			case 256:
				{
					// The instance is created only when a field actually arrives, and it is noted
					// with the reader before any of its data or nested data is read. Every case
					// repeats this guard because any field may be the first one in the stream.
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float duration = source.ReadSingle();
					single.duration = duration;
					continue;
				}
			case 257:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					bool loop = source.ReadBoolean();
					single.loop = loop;
					continue;
				}
			case 258:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					bool prewarm = source.ReadBoolean();
					single.prewarm = prewarm;
					continue;
				}
			case 259:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					// The current value is passed in so the nested reader can fill it in place.
					// Members that the nested payload leaves out keep what they already held.
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startDelay = single.startDelay;
					// StartSubItem and EndSubItem must stay paired with the same token. They mark
					// the bounds of the nested payload, so the nested Read stops at its end. The
					// outer loop then resumes at the next field of this message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					var tmp = Read(startDelay, source);
					ProtoReader.EndSubItem(token, source);
					// When the nested read returns null, the existing startDelay is kept. It is
					// not cleared.
					if (tmp != null) single.startDelay = tmp;
					continue;
				}
			case 260:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float startDelayMultiplier = source.ReadSingle();
					single.startDelayMultiplier = startDelayMultiplier;
					continue;
				}
			case 261:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					// Same pattern as startDelay: merge into the current curve, bracket the
					// payload with its own token, and keep the old curve on a null result.
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startLifetime = single.startLifetime;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					var tmp2 = Read(startLifetime, source);
					ProtoReader.EndSubItem(token2, source);
					if (tmp2 != null) single.startLifetime = tmp2;
					continue;
				}
			case 262:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float startLifetimeMultiplier = source.ReadSingle();
					single.startLifetimeMultiplier = startLifetimeMultiplier;
					continue;
				}
			case 263:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startSpeed = single.startSpeed;
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					var tmp3 = Read(startSpeed, source);
					ProtoReader.EndSubItem(token3, source);
					if (tmp3 != null) single.startSpeed = tmp3;
					continue;
				}
			case 264:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float startSpeedMultiplier = source.ReadSingle();
					single.startSpeedMultiplier = startSpeedMultiplier;
					continue;
				}
			case 265:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					bool startSize3D = source.ReadBoolean();
					single.startSize3D = startSize3D;
					continue;
				}
			case 266:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startSize = single.startSize;
					SubItemToken token4 = ProtoReader.StartSubItem(source);
					var tmp4 = Read(startSize, source);
					ProtoReader.EndSubItem(token4, source);
					if (tmp4 != null) single.startSize = tmp4;
					continue;
				}
			case 267:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float startSizeMultiplier = source.ReadSingle();
					single.startSizeMultiplier = startSizeMultiplier;
					continue;
				}
			case 268:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startSizeX = single.startSizeX;
					SubItemToken token5 = ProtoReader.StartSubItem(source);
					var tmp5 = Read(startSizeX, source);
					ProtoReader.EndSubItem(token5, source);
					if (tmp5 != null) single.startSizeX = tmp5;
					continue;
				}
			case 269:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float startSizeXMultiplier = source.ReadSingle();
					single.startSizeXMultiplier = startSizeXMultiplier;
					continue;
				}
			case 270:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startSizeY = single.startSizeY;
					SubItemToken token6 = ProtoReader.StartSubItem(source);
					var tmp6 = Read(startSizeY, source);
					ProtoReader.EndSubItem(token6, source);
					if (tmp6 != null) single.startSizeY = tmp6;
					continue;
				}
			case 271:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float startSizeYMultiplier = source.ReadSingle();
					single.startSizeYMultiplier = startSizeYMultiplier;
					continue;
				}
			case 272:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startSizeZ = single.startSizeZ;
					SubItemToken token7 = ProtoReader.StartSubItem(source);
					var tmp7 = Read(startSizeZ, source);
					ProtoReader.EndSubItem(token7, source);
					if (tmp7 != null) single.startSizeZ = tmp7;
					continue;
				}
			case 273:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float startSizeZMultiplier = source.ReadSingle();
					single.startSizeZMultiplier = startSizeZMultiplier;
					continue;
				}
			case 274:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					bool startRotation3D = source.ReadBoolean();
					single.startRotation3D = startRotation3D;
					continue;
				}
			case 275:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startRotation = single.startRotation;
					SubItemToken token8 = ProtoReader.StartSubItem(source);
					var tmp8 = Read(startRotation, source);
					ProtoReader.EndSubItem(token8, source);
					if (tmp8 != null) single.startRotation = tmp8;
					continue;
				}
			case 276:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float startRotationMultiplier = source.ReadSingle();
					single.startRotationMultiplier = startRotationMultiplier;
					continue;
				}
			case 277:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startRotationX = single.startRotationX;
					SubItemToken token9 = ProtoReader.StartSubItem(source);
					var tmp9 = Read(startRotationX, source);
					ProtoReader.EndSubItem(token9, source);
					if (tmp9 != null) single.startRotationX = tmp9;
					continue;
				}
			case 278:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float startRotationXMultiplier = source.ReadSingle();
					single.startRotationXMultiplier = startRotationXMultiplier;
					continue;
				}
			case 279:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startRotationY = single.startRotationY;
					SubItemToken token10 = ProtoReader.StartSubItem(source);
					var tmp10 = Read(startRotationY, source);
					ProtoReader.EndSubItem(token10, source);
					if (tmp10 != null) single.startRotationY = tmp10;
					continue;
				}
			case 280:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float startRotationYMultiplier = source.ReadSingle();
					single.startRotationYMultiplier = startRotationYMultiplier;
					continue;
				}
			case 281:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve startRotationZ = single.startRotationZ;
					SubItemToken token11 = ProtoReader.StartSubItem(source);
					var tmp11 = Read(startRotationZ, source);
					ProtoReader.EndSubItem(token11, source);
					if (tmp11 != null) single.startRotationZ = tmp11;
					continue;
				}
			case 282:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float startRotationZMultiplier = source.ReadSingle();
					single.startRotationZMultiplier = startRotationZMultiplier;
					continue;
				}
			case 283:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float flipRotation = source.ReadSingle();
					single.flipRotation = flipRotation;
					continue;
				}
			case 284:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					// startColor goes through the gradient overload of Read but follows the same
					// merge and sub-item pattern as the curve fields.
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient startColor = single.startColor;
					SubItemToken token12 = ProtoReader.StartSubItem(source);
					var tmp12 = Read(startColor, source);
					ProtoReader.EndSubItem(token12, source);
					if (tmp12 != null) single.startColor = tmp12;
					continue;
				}
			case 285:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve gravityModifier = single.gravityModifier;
					SubItemToken token13 = ProtoReader.StartSubItem(source);
					var tmp13 = Read(gravityModifier, source);
					ProtoReader.EndSubItem(token13, source);
					if (tmp13 != null) single.gravityModifier = tmp13;
					continue;
				}
			case 286:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float gravityModifierMultiplier = source.ReadSingle();
					single.gravityModifierMultiplier = gravityModifierMultiplier;
					continue;
				}
			case 287:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					// Enums are stored as their int32 value and cast straight back. Saved data
					// depends on the numeric values of the Unity enum members, not on their names.
					ParticleSystemSimulationSpace simulationSpace = (ParticleSystemSimulationSpace)source.ReadInt32();
					single.simulationSpace = simulationSpace;
					continue;
				}
			case 288:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					// customSimulationSpace is read as a plain 64-bit integer, not as a nested
					// object, so no sub-item bracketing is needed.
					long customSimulationSpace = source.ReadInt64();
					single.customSimulationSpace = customSimulationSpace;
					continue;
				}
			case 289:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					float simulationSpeed = source.ReadSingle();
					single.simulationSpeed = simulationSpeed;
					continue;
				}
			case 290:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					bool useUnscaledTime = source.ReadBoolean();
					single.useUnscaledTime = useUnscaledTime;
					continue;
				}
			case 291:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					ParticleSystemScalingMode scalingMode = (ParticleSystemScalingMode)source.ReadInt32();
					single.scalingMode = scalingMode;
					continue;
				}
			case 292:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					bool playOnAwake = source.ReadBoolean();
					single.playOnAwake = playOnAwake;
					continue;
				}
			case 293:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					int maxParticles = source.ReadInt32();
					single.maxParticles = maxParticles;
					continue;
				}
			case 294:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					ParticleSystemEmitterVelocityMode emitterVelocityMode = (ParticleSystemEmitterVelocityMode)source.ReadInt32();
					single.emitterVelocityMode = emitterVelocityMode;
					continue;
				}
			case 295:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					ParticleSystemStopAction stopAction = (ParticleSystemStopAction)source.ReadInt32();
					single.stopAction = stopAction;
					continue;
				}
			case 297:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					ParticleSystemCullingMode cullingMode = (ParticleSystemCullingMode)source.ReadInt32();
					single.cullingMode = cullingMode;
					continue;
				}
			case 298:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					ParticleSystemRingBufferMode ringBufferMode = (ParticleSystemRingBufferMode)source.ReadInt32();
					single.ringBufferMode = ringBufferMode;
					continue;
				}
			case 299:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					// ringBufferLoopRange goes through the vector overload of Read, with the same
					// merge and sub-item pattern.
					global::UnityEngine.Battlehub.SL2.PersistentVector2 ringBufferLoopRange = single.ringBufferLoopRange;
					SubItemToken token14 = ProtoReader.StartSubItem(source);
					var tmp14 = Read(ringBufferLoopRange, source);
					ProtoReader.EndSubItem(token14, source);
					if (tmp14 != null) single.ringBufferLoopRange = tmp14;
					continue;
				}
			// Unknown field numbers, including 296 which has no case here, are skipped together
			// with their payload, so data carrying extra fields still loads. Even a message made
			// only of unknown fields produces an instance.
			default:
				{
					if (single == null)
					{
						single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
						ProtoReader.NoteObject(single, source);
					}
					source.SkipField();
					continue;
				}
		}
	}
	// An empty message, or one that ends before any field, still yields a new instance. This
	// method therefore never returns null.
	if (single == null)
	{
		single = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule();
		ProtoReader.NoteObject(single, source);
	}
	return single;
}
}
