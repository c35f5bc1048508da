/*
 * Serializes and deserializes a few Unity value types through protobuf-net by converting each one
 * to a persistent counterpart and writing that counterpart's fields by hand. Each region pairs a
 * Write with a Read. Some regions have a second pair that takes the Unity type itself, converts it
 * to the persistent type with an explicit cast, and then runs the same field logic. Write checks
 * the exact runtime type, then emits only fields that differ from their default, numbered from 256
 * upward. Read loops over field headers, creating and registering the target object on the first
 * field or at the end, filling known fields and skipping unknown ones.
 */
using ProtoBuf.Meta;

using ProtoBuf;
	/// <summary>
	/// Represents a model that can be used to with Unity
	/// </summary>
	public sealed partial class RTSLTypeModel : TypeModel
	{
		#region Class: UnityEngine.Keyframe
		/// <summary>
		/// Writes a Keyframe as up to seven fields, 256 to 262. Each float goes as Fixed32, so a
		/// set field costs a varint key plus four bytes; for time the key is (256 &lt;&lt; 3) | 5 =
		/// 2053, which takes two varint bytes.
		/// </summary>
		private static void Write(UnityEngine.Keyframe value, ProtoWriter writer)
		{
			// The explicit conversion produces the persistent form whose fields are read below;
			// the incoming value is not used again.
			var obj  = (UnityEngine.Battlehub.SL2.PersistentKeyframe)value;
			// Only the exact persistent type goes on; any other runtime type is passed to
			// ThrowUnexpectedSubtype with the expected and actual types.
			if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentKeyframe)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentKeyframe), obj.GetType());
			float time = obj.time;
            // Zero is skipped, so a keyframe at time 0 writes no field 256, and Read leaves time
            // as the new persistent object holds it.
            if (time != 0.0F) { ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, writer); ProtoWriter.WriteSingle(time, writer); }
			float keyValue = obj.value;
            if (keyValue != 0.0F) { ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, writer); ProtoWriter.WriteSingle(keyValue, writer); }
			float inTangent = obj.inTangent;
            if (inTangent != 0.0F) { ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, writer); ProtoWriter.WriteSingle(inTangent, writer); }
			float outTangent = obj.outTangent;
            if (outTangent != 0.0F) { ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, writer); ProtoWriter.WriteSingle(outTangent, writer); }
			float inWeight = obj.inWeight;
            if (inWeight != 0.0F) { ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, writer); ProtoWriter.WriteSingle(inWeight, writer); }
			float outWeight = obj.outWeight;
            if (outWeight != 0.0F) { ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, writer); ProtoWriter.WriteSingle(outWeight, writer); }
			UnityEngine.WeightedMode weightedMode = obj.weightedMode;
            // The enum goes as its int value in a varint, and its default value is omitted like
            // the zero floats.
            if (weightedMode != default(UnityEngine.WeightedMode)) { ProtoWriter.WriteFieldHeader(262, WireType.Variant, writer); ProtoWriter.WriteInt32((int)weightedMode, writer); }
		}
		/// <summary>
		/// Rebuilds a Keyframe from fields 256 to 262 in any order; if a field appears twice, the
		/// last value read wins.
		/// </summary>
		private static UnityEngine.Keyframe Read(UnityEngine.Keyframe value, ProtoReader source)
		{
			var obj  = (UnityEngine.Battlehub.SL2.PersistentKeyframe)value;
			// ReadFieldHeader yields the next field number, and zero or less ends the loop at the
			// end of this message.
			while (source.ReadFieldHeader() > 0)
			{
				// The persistent object is created only once a field arrives, and NoteObject
				// registers it with the reader at that point.
				if (obj == null) { obj = new UnityEngine.Battlehub.SL2.PersistentKeyframe(); ProtoReader.NoteObject(obj, source); }
				int num;
				switch (num = source.FieldNumber)
				{
					case 256:
						{obj.time = source.ReadSingle(); break;}
					case 257:
						{obj.value = source.ReadSingle(); break;}
					case 258:
						{obj.inTangent = source.ReadSingle(); break;}
					case 259:
						{obj.outTangent = source.ReadSingle(); break;}
					case 260:
						{obj.inWeight = source.ReadSingle(); break;}
					case 261:
						{obj.outWeight = source.ReadSingle(); break;}
					case 262:
						{obj.weightedMode = (UnityEngine.WeightedMode)source.ReadInt32(); break;}
					// Unknown field numbers are skipped rather than rejected, so data carrying
					// extra fields still loads.
					default:
						source.SkipField(); break;
				}
			}
			// An empty message leaves obj null after the loop, so a fresh persistent object is
			// made here with all its starting values.
			if (obj == null) { obj = new UnityEngine.Battlehub.SL2.PersistentKeyframe(); ProtoReader.NoteObject(obj, source); }
			// Converts the filled persistent object back to a Keyframe through an explicit
			// conversion.
			return (UnityEngine.Keyframe)obj;
		}
		#endregion
		#region Class: UnityEngine.LayerMask
		/// <summary>
		/// Writes a persistent layer mask directly; its output matches the LayerMask overload
		/// below, since both emit only field 256.
		/// </summary>
		private static void Write(UnityEngine.Battlehub.SL2.PersistentLayerMask value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentLayerMask)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentLayerMask), value.GetType());
			int mask = value.value;
			// The mask goes as a varint and 0 writes nothing; under protobuf's int32 varint
			// encoding a negative mask such as -1 takes ten bytes.
			if (mask != 0) { ProtoWriter.WriteFieldHeader(256, WireType.Variant, writer); ProtoWriter.WriteInt32(mask, writer); }
		}
		/// <summary>
		/// Fills the persistent layer mask passed in, or one created on the first field or after an
		/// empty message.
		/// </summary>
		private static UnityEngine.Battlehub.SL2.PersistentLayerMask Read(UnityEngine.Battlehub.SL2.PersistentLayerMask value, ProtoReader source)
		{
			while (source.ReadFieldHeader() > 0)
			{
				if (value == null) { value = new UnityEngine.Battlehub.SL2.PersistentLayerMask(); ProtoReader.NoteObject(value, source); }
				int num;
				switch (num = source.FieldNumber)
				{
					case 256:
						{value.value = source.ReadInt32(); break;}
					default:
						source.SkipField(); break;
				}
			}
			if (value == null) { value = new UnityEngine.Battlehub.SL2.PersistentLayerMask(); ProtoReader.NoteObject(value, source); }
			return value;
		}
		/// <summary>
		/// Converts the LayerMask first, so the exact-type check applies to the converted object,
		/// then writes field 256 as the persistent overload does.
		/// </summary>
		private static void Write(UnityEngine.LayerMask value, ProtoWriter writer)
		{
			var obj  = (UnityEngine.Battlehub.SL2.PersistentLayerMask)value;
			if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentLayerMask)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentLayerMask), obj.GetType());
			int mask = obj.value;
			if (mask != 0) { ProtoWriter.WriteFieldHeader(256, WireType.Variant, writer); ProtoWriter.WriteInt32(mask, writer); }
		}
		/// <summary>
		/// Reads into the persistent form and converts it back, so a message without field 256
		/// yields the mask that a new persistent object starts with.
		/// </summary>
		private static UnityEngine.LayerMask Read(UnityEngine.LayerMask value, ProtoReader source)
		{
			var obj  = (UnityEngine.Battlehub.SL2.PersistentLayerMask)value;
			while (source.ReadFieldHeader() > 0)
			{
				if (obj == null) { obj = new UnityEngine.Battlehub.SL2.PersistentLayerMask(); ProtoReader.NoteObject(obj, source); }
				int num;
				switch (num = source.FieldNumber)
				{
					case 256:
						{obj.value = source.ReadInt32(); break;}
					default:
						source.SkipField(); break;
				}
			}
			if (obj == null) { obj = new UnityEngine.Battlehub.SL2.PersistentLayerMask(); ProtoReader.NoteObject(obj, source); }
			return (UnityEngine.LayerMask)obj;
		}
		#endregion
		#region Class: UnityEngine.LightBakingOutput
		/// <summary>
		/// No fields are written for this type, so after the type check the message body stays
		/// empty.
		/// </summary>
		private static void Write(UnityEngine.Battlehub.SL2.PersistentLightBakingOutput value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentLightBakingOutput)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentLightBakingOutput), value.GetType());
		}
		/// <summary>
		/// Every field found is discarded, so the result only ever carries the passed-in or newly
		/// created object's existing values.
		/// </summary>
		private static UnityEngine.Battlehub.SL2.PersistentLightBakingOutput Read(UnityEngine.Battlehub.SL2.PersistentLightBakingOutput value, ProtoReader source)
		{
			while (source.ReadFieldHeader() > 0)
			{
				if (value == null) { value = new UnityEngine.Battlehub.SL2.PersistentLightBakingOutput(); ProtoReader.NoteObject(value, source); }
				// No field numbers are handled here, so SkipField consumes each field's payload to
				// reach the next header.
				source.SkipField();
			}
			if (value == null) { value = new UnityEngine.Battlehub.SL2.PersistentLightBakingOutput(); ProtoReader.NoteObject(value, source); }
			return value;
		}
		/// <summary>
		/// Converts the LightBakingOutput and checks its type but writes no fields, matching the
		/// persistent overload.
		/// </summary>
		private static void Write(UnityEngine.LightBakingOutput value, ProtoWriter writer)
		{
			var obj  = (UnityEngine.Battlehub.SL2.PersistentLightBakingOutput)value;
			if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentLightBakingOutput)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentLightBakingOutput), obj.GetType());
		}
		/// <summary>
		/// Incoming fields are all skipped; the LightBakingOutput returned comes from converting
		/// the passed-in or newly created persistent object.
		/// </summary>
		private static UnityEngine.LightBakingOutput Read(UnityEngine.LightBakingOutput value, ProtoReader source)
		{
			var obj  = (UnityEngine.Battlehub.SL2.PersistentLightBakingOutput)value;
			while (source.ReadFieldHeader() > 0)
			{
				if (obj == null) { obj = new UnityEngine.Battlehub.SL2.PersistentLightBakingOutput(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
			}
			if (obj == null) { obj = new UnityEngine.Battlehub.SL2.PersistentLightBakingOutput(); ProtoReader.NoteObject(obj, source); }
			return (UnityEngine.LightBakingOutput)obj;
		}
		#endregion
		#region Class: UnityEngine.UI.Navigation
		/// <summary>
		/// Writes the navigation mode as field 256 and the four select-on values as fields 257 to
		/// 260.
		/// </summary>
		private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentNavigation value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentNavigation)) ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentNavigation), value.GetType());
			UnityEngine.UI.Navigation.Mode mode = value.mode;
            // Mode is written as its int value and omitted when it equals the enum's default.
            if (mode != default(UnityEngine.UI.Navigation.Mode)) { ProtoWriter.WriteFieldHeader(256, WireType.Variant, writer); ProtoWriter.WriteInt32((int)mode, writer); }
			long selectOnUp = value.selectOnUp;
            // The select-on values are 64-bit and go as varints through WriteInt64; 0 is omitted,
            // so Read leaves that side as the new object starts it.
            if (selectOnUp != 0) { ProtoWriter.WriteFieldHeader(257, WireType.Variant, writer); ProtoWriter.WriteInt64(selectOnUp, writer); }
			long selectOnDown = value.selectOnDown;
            if (selectOnDown != 0) { ProtoWriter.WriteFieldHeader(258, WireType.Variant, writer); ProtoWriter.WriteInt64(selectOnDown, writer); }
			long selectOnLeft = value.selectOnLeft;
            if (selectOnLeft != 0) { ProtoWriter.WriteFieldHeader(259, WireType.Variant, writer); ProtoWriter.WriteInt64(selectOnLeft, writer); }
			long selectOnRight = value.selectOnRight;
            if (selectOnRight != 0) { ProtoWriter.WriteFieldHeader(260, WireType.Variant, writer); ProtoWriter.WriteInt64(selectOnRight, writer); }
		}
		/// <summary>
		/// Reads fields 256 to 260 into the given persistent navigation, or into one created on the
		/// first field or after an empty message.
		/// </summary>
		private static UnityEngine.UI.Battlehub.SL2.PersistentNavigation Read(UnityEngine.UI.Battlehub.SL2.PersistentNavigation value, ProtoReader source)
		{
			while (source.ReadFieldHeader() > 0)
			{
				if (value == null) { value = new UnityEngine.UI.Battlehub.SL2.PersistentNavigation(); ProtoReader.NoteObject(value, source); }
				int num;
				switch (num = source.FieldNumber)
				{
					case 256:
						{value.mode = (UnityEngine.UI.Navigation.Mode)source.ReadInt32(); break;}
					case 257:
						{value.selectOnUp = source.ReadInt64(); break;}
					case 258:
						{value.selectOnDown = source.ReadInt64(); break;}
					case 259:
						{value.selectOnLeft = source.ReadInt64(); break;}
					case 260:
						{value.selectOnRight = source.ReadInt64(); break;}
					default:
						source.SkipField(); break;
				}
			}
			if (value == null) { value = new UnityEngine.UI.Battlehub.SL2.PersistentNavigation(); ProtoReader.NoteObject(value, source); }
			return value;
		}
		/// <summary>
		/// Converts the Navigation and writes the same five fields as the persistent overload, so
		/// both overloads produce the same field layout.
		/// </summary>
		private static void Write(UnityEngine.UI.Navigation value, ProtoWriter writer)
		{
			var obj  = (UnityEngine.UI.Battlehub.SL2.PersistentNavigation)value;
			if (obj.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentNavigation)) ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentNavigation), obj.GetType());
			UnityEngine.UI.Navigation.Mode mode = obj.mode;
            if (mode != default(UnityEngine.UI.Navigation.Mode)) { ProtoWriter.WriteFieldHeader(256, WireType.Variant, writer); ProtoWriter.WriteInt32((int)mode, writer); }
			long selectOnUp = obj.selectOnUp;
            if (selectOnUp != 0) { ProtoWriter.WriteFieldHeader(257, WireType.Variant, writer); ProtoWriter.WriteInt64(selectOnUp, writer); }
			long selectOnDown = obj.selectOnDown;
            if (selectOnDown != 0) { ProtoWriter.WriteFieldHeader(258, WireType.Variant, writer); ProtoWriter.WriteInt64(selectOnDown, writer); }
			long selectOnLeft = obj.selectOnLeft;
            if (selectOnLeft != 0) { ProtoWriter.WriteFieldHeader(259, WireType.Variant, writer); ProtoWriter.WriteInt64(selectOnLeft, writer); }
			long selectOnRight = obj.selectOnRight;
            if (selectOnRight != 0) { ProtoWriter.WriteFieldHeader(260, WireType.Variant, writer); ProtoWriter.WriteInt64(selectOnRight, writer); }
		}
		/// <summary>
		/// Mirrors the persistent Read, then converts the filled object back to a Navigation.
		/// </summary>
		private static UnityEngine.UI.Navigation Read(UnityEngine.UI.Navigation value, ProtoReader source)
		{
			var obj  = (UnityEngine.UI.Battlehub.SL2.PersistentNavigation)value;
			while (source.ReadFieldHeader() > 0)
			{
				if (obj == null) { obj = new UnityEngine.UI.Battlehub.SL2.PersistentNavigation(); ProtoReader.NoteObject(obj, source); }
				int num;
				switch (num = source.FieldNumber)
				{
					case 256:
						{obj.mode = (UnityEngine.UI.Navigation.Mode)source.ReadInt32(); break;}
					case 257:
						{obj.selectOnUp = source.ReadInt64(); break;}
					case 258:
						{obj.selectOnDown = source.ReadInt64(); break;}
					case 259:
						{obj.selectOnLeft = source.ReadInt64(); break;}
					case 260:
						{obj.selectOnRight = source.ReadInt64(); break;}
					default:
						source.SkipField(); break;
				}
			}
			if (obj == null) { obj = new UnityEngine.UI.Battlehub.SL2.PersistentNavigation(); ProtoReader.NoteObject(obj, source); }
			return (UnityEngine.UI.Navigation)obj;
		}
		#endregion
		#region Class: UnityEngine.UI.MaskableGraphic.CullStateChangedEvent
		/// <summary>
		/// This event type has no written fields; only the exact-type check runs.
		/// </summary>
		private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent)) ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent), value.GetType());
		}
		/// <summary>
		/// Skips every field and returns the passed-in object, or a newly created and registered
		/// one when none was passed.
		/// </summary>
		private static UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent Read(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent value, ProtoReader source)
		{
			while (source.ReadFieldHeader() > 0)
			{
				if (value == null) { value = new UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent(); ProtoReader.NoteObject(value, source); }
				source.SkipField();
			}
			if (value == null) { value = new UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent(); ProtoReader.NoteObject(value, source); }
			return value;
		}
		#endregion
	}
