/*
 * Reads and writes protobuf messages for animation curves, UI animation triggers, bone weights and
 * bounds, each through a persistent counterpart type. Each Read loops over field headers until the
 * reader returns 0 and dispatches on field numbers starting at 256. It creates and registers the
 * persistent instance the first time it needs one, and skips fields it does not know. Each Write
 * first checks the exact runtime type, then emits only the fields that are non-null or non-zero.
 * The overloads that take Unity types convert to the persistent type with an explicit cast and run
 * the same field logic; on read, they cast the result back. Nested values are framed as
 * length-delimited sub-items.
 */
using System;
using System.Collections.Generic;
using UI = UnityEngine.UI;
using ProtoBuf.Meta;
public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Decodes a curve message into a PersistentAnimationCurve obtained by casting the incoming
    /// curve, then casts the result back to a Unity curve. Keys arrive as repeated field 256, each
    /// a keyframe sub-message; the two wrap modes arrive as fields 257 and 258. The parameter is
    /// reassigned only locally, so callers must use the returned value.
    /// </summary>
    private static UnityEngine.AnimationCurve Read(UnityEngine.AnimationCurve a, ProtoBuf.ProtoReader b)
    {
        // The cast relies on a conversion defined between the two types. If it yields null, either
        // the first field seen or the step after the loop creates a fresh instance.
        UnityEngine.Battlehub.SL2.PersistentAnimationCurve shadow = (UnityEngine.Battlehub.SL2.PersistentAnimationCurve)a;
        
        int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Each positive value is a field number.
		while ((num = b.ReadFieldHeader()) > 0) switch (num)
		{
			case 256:
            {
                // Lazy creation: NoteObject registers the new instance with the reader, so the
                // reader tracks it as the object being built for this message.
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentAnimationCurve(), b);
                // Existing keys are kept, and the newly read ones are appended after them rather
                // than replacing them.
                UnityEngine.Battlehub.SL2.PersistentKeyframe[] oldItems = shadow.keys;
                List<UnityEngine.Battlehub.SL2.PersistentKeyframe> newItems = new List<UnityEngine.Battlehub.SL2.PersistentKeyframe>();
                // Keeping the field number lets the do-while consume every consecutive occurrence
                // of this repeated field in one pass.
                int field = b.FieldNumber;
                do {
                    // Each keyframe is a nested message. StartSubItem and EndSubItem bound its
                    // length, so the inner Read stops at its end.
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                    // Passing null makes the keyframe Read start from no existing object for every
                    // item, so items never share an instance.
                    newItems.Add(Read((UnityEngine.Battlehub.SL2.PersistentKeyframe)null, b));
                    // TryReadFieldHeader consumes the next header only if it carries the same
                    // field number. A different field ends the do-while and is left for the outer
                    // loop.
                    ProtoBuf.ProtoReader.EndSubItem(tok, b);                } while (b.TryReadFieldHeader(field));
                // A null existing array counts as length 0.
                int oldLen = oldItems == null ? 0 : oldItems.Length;
                // Example: 2 existing keys plus 3 read here give an array of 5, with the old keys
                // at 0 and 1 and the new ones at 2 to 4.
                UnityEngine.Battlehub.SL2.PersistentKeyframe[] combined = new UnityEngine.Battlehub.SL2.PersistentKeyframe[oldLen + newItems.Count];
                // With nothing to keep, the first copy is skipped and the new items start at index
                // 0.
                if (oldLen != 0) oldItems.CopyTo(combined, 0);
                ((ICollection<UnityEngine.Battlehub.SL2.PersistentKeyframe>)newItems).CopyTo(combined, oldLen);
                shadow.keys = combined;
                
                break; }


			case 257:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentAnimationCurve(), b);
                
                // The wrap mode travels as its integer value and is cast back to the enum. A C#
                // enum cast does no range check, so an unknown number passes through unchanged.
                shadow.preWrapMode = (UnityEngine.WrapMode)b.ReadInt32();
                break; }


			case 258:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentAnimationCurve(), b);
                
                shadow.postWrapMode = (UnityEngine.WrapMode)b.ReadInt32();
                break; }


			default:
                {
                
                // Unknown fields are skipped by wire type rather than rejected. Like every other
                // branch, this one still creates the instance first.
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentAnimationCurve(), b);
                b.SkipField();
                break; }


		}
		// An empty message reaches this point with no fields read. Creating the instance here
		// means the method converts a default curve rather than a null shadow.
		if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentAnimationCurve(), b);
        // The reverse cast turns the filled persistent object into the Unity curve that is
        // returned.
        a = (UnityEngine.AnimationCurve)shadow;
        
        
        return a;
    }

    /// <summary>
    /// Writes the four trigger names as string fields 256 to 259 and skips the null ones. An empty
    /// string is still written, because only null is checked.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted: a derived instance makes ThrowUnexpectedSubtype raise
        // an error before any byte is written. A null argument also fails here, because GetType is
        // called on it.
        if((object)((object)a).GetType() != (object)typeof(UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers),((object)a).GetType()); string obj0 = a.normalTrigger;
        if (true && obj0 != null)
        {
            // With field 256 and the length-delimited String wire type, the header is (256 << 3) |
            // 2 = 2050, which takes two varint bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(obj0, b);
        }
        string obj1 = a.highlightedTrigger;
        if (true && obj1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(obj1, b);
        }
        string obj2 = a.pressedTrigger;
        if (true && obj2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(obj2, b);
        }
        string obj3 = a.disabledTrigger;
        if (true && obj3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(obj3, b);
        }
        
        
        
        
    }

    /// <summary>
    /// Fills the given instance from fields 256 to 259, or a new one when the argument is null.
    /// Whenever a non-null instance is passed in, that same instance is returned.
    /// </summary>
    private static UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers Read(UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers a, ProtoBuf.ProtoReader b)
    {
        UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers shadow = a;
        
        int num;
		// If a field number appears more than once, the later value wins, because each case simply
		// assigns.
		while ((num = b.ReadFieldHeader()) > 0) switch (num)
		{
			case 256:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
                
                string obj0 = b.ReadString();
                // Only non-null strings overwrite the target, so a trigger missing from the
                // message keeps the value the target already had.
                if(obj0 != null) shadow.normalTrigger = obj0;
                break; }


			case 257:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
                
                string obj1 = b.ReadString();
                if(obj1 != null) shadow.highlightedTrigger = obj1;
                break; }


			case 258:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
                
                string obj2 = b.ReadString();
                if(obj2 != null) shadow.pressedTrigger = obj2;
                break; }


			case 259:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
                
                string obj3 = b.ReadString();
                if(obj3 != null) shadow.disabledTrigger = obj3;
                break; }


			default:
                {
                
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
                // Fields other than 256 to 259 are skipped by wire type, so messages carrying
                // extra fields still load.
                b.SkipField();
                break; }


		}
		// A message with no fields still yields a registered new instance rather than null.
		if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
        a = shadow;
        
        
        return a;
    }

    /// <summary>
    /// Converts the Unity triggers to the persistent type with an explicit cast, then writes the
    /// same four field numbers as the persistent overload. Either Read overload can therefore
    /// decode what this writes.
    /// </summary>
    private static void Write(UnityEngine.UI.AnimationTriggers a, ProtoBuf.ProtoWriter b)
    {
        UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers shadow = (UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers)a;
        // The exact-type check runs on the converted object, so it tests what the conversion
        // produced, not the Unity argument.
        if((object)((object)shadow).GetType() != (object)typeof(UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers),((object)shadow).GetType()); string obj0 = shadow.normalTrigger;
        if (true && obj0 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(obj0, b);
        }
        string obj1 = shadow.highlightedTrigger;
        if (true && obj1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(obj1, b);
        }
        string obj2 = shadow.pressedTrigger;
        if (true && obj2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(obj2, b);
        }
        string obj3 = shadow.disabledTrigger;
        if (true && obj3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(obj3, b);
        }
        
        
        
        
    }

    /// <summary>
    /// Mirrors the persistent Read but starts from the converted argument and returns the filled
    /// persistent object cast back to AnimationTriggers.
    /// </summary>
    private static UnityEngine.UI.AnimationTriggers Read(UnityEngine.UI.AnimationTriggers a, ProtoBuf.ProtoReader b)
    {
        UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers shadow = (UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers)a;
        
        int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num)
		{
			case 256:
            {
                // The null test matters only when the conversion of the argument produced null.
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
                
                string obj0 = b.ReadString();
                if(obj0 != null) shadow.normalTrigger = obj0;
                break; }


			case 257:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
                
                string obj1 = b.ReadString();
                if(obj1 != null) shadow.highlightedTrigger = obj1;
                break; }


			case 258:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
                
                string obj2 = b.ReadString();
                if(obj2 != null) shadow.pressedTrigger = obj2;
                break; }


			case 259:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
                
                string obj3 = b.ReadString();
                if(obj3 != null) shadow.disabledTrigger = obj3;
                break; }


			default:
                {
                
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
                b.SkipField();
                break; }


		}
		if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers(), b);
        // The reverse cast produces the Unity value returned. Reassigning the parameter is not
        // visible to the caller.
        a = (UnityEngine.UI.AnimationTriggers)shadow;
        
        
        return a;
    }

    /// <summary>
    /// Writes four weights as fixed 32-bit floats under fields 256 to 259 and four bone indexes as
    /// varints under fields 260 to 263.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentBoneWeight a, ProtoBuf.ProtoWriter b)
    {
        if((object)((object)a).GetType() != (object)typeof(UnityEngine.Battlehub.SL2.PersistentBoneWeight)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentBoneWeight),((object)a).GetType()); float val0 = a.weight0;
        // A zero weight is left off the wire. Because -0.0f compares equal to 0, it is omitted
        // too, while NaN compares unequal and is written.
        if (true && val0 != default(float))
        {
            // Fixed32 means the float takes exactly four bytes after its header, whatever its
            // value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(val0, b);
        }
        float val1 = a.weight1;
        if (true && val1 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(val1, b);
        }
        float val2 = a.weight2;
        if (true && val2 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(val2, b);
        }
        float val3 = a.weight3;
        if (true && val3 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(val3, b);
        }
        int val4 = a.boneIndex0;
        // Index 0 is omitted just like a zero weight. For example, weight0 = 0.5 with boneIndex0 =
        // 0 produces only field 256.
        if (true && val4 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(val4, b);
        }
        int val5 = a.boneIndex1;
        if (true && val5 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(val5, b);
        }
        int val6 = a.boneIndex2;
        if (true && val6 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(val6, b);
        }
        int val7 = a.boneIndex3;
        if (true && val7 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(val7, b);
        }
    }

    /// <summary>
    /// Assigns each field as it arrives. A field absent from the message, including any zero that
    /// Write omitted, keeps whatever value the target already holds.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentBoneWeight Read(UnityEngine.Battlehub.SL2.PersistentBoneWeight a, ProtoBuf.ProtoReader b)
    {
        UnityEngine.Battlehub.SL2.PersistentBoneWeight shadow = a;
        
        int num;
		// A repeated field number overwrites the earlier value, because each case assigns
		// unconditionally.
		while ((num = b.ReadFieldHeader()) > 0) switch (num)
		{
			case 256:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                float obj0 = b.ReadSingle();
                shadow.weight0 = obj0;
                break; }


			case 257:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                float obj1 = b.ReadSingle();
                shadow.weight1 = obj1;
                break; }


			case 258:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                float obj2 = b.ReadSingle();
                shadow.weight2 = obj2;
                break; }


			case 259:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                float obj3 = b.ReadSingle();
                shadow.weight3 = obj3;
                break; }


			case 260:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                // Indexes are read back as 32-bit ints, matching the Variant encoding Write uses
                // for fields 260 to 263.
                int obj4 = b.ReadInt32();
                shadow.boneIndex0 = obj4;
                break; }


			case 261:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                int obj5 = b.ReadInt32();
                shadow.boneIndex1 = obj5;
                break; }


			case 262:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                int obj6 = b.ReadInt32();
                shadow.boneIndex2 = obj6;
                break; }


			case 263:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                int obj7 = b.ReadInt32();
                shadow.boneIndex3 = obj7;
                break; }


			default:
                {
                
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                // Field numbers outside 256 to 263 are skipped, but the instance is still created
                // first.
                b.SkipField();
                break; }


		}
		// An empty sub-message yields a registered new instance with no field assigned.
		if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
        a = shadow;
        
        
        return a;
    }

    /// <summary>
    /// Converts the Unity bone weight with an explicit cast and writes it under the same field
    /// numbers and zero-skipping rules as the persistent overload.
    /// </summary>
    private static void Write(UnityEngine.BoneWeight a, ProtoBuf.ProtoWriter b)
    {
        UnityEngine.Battlehub.SL2.PersistentBoneWeight shadow = (UnityEngine.Battlehub.SL2.PersistentBoneWeight)a;
        // As in the other Unity-typed writers, the exact-type check applies to the converted
        // object.
        if((object)((object)shadow).GetType() != (object)typeof(UnityEngine.Battlehub.SL2.PersistentBoneWeight)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentBoneWeight),((object)shadow).GetType()); float val0 = shadow.weight0;
        if (true && val0 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(val0, b);
        }
        float val1 = shadow.weight1;
        if (true && val1 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(val1, b);
        }
        float val2 = shadow.weight2;
        if (true && val2 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(val2, b);
        }
        float val3 = shadow.weight3;
        if (true && val3 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(val3, b);
        }
        int val4 = shadow.boneIndex0;
        if (true && val4 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(val4, b);
        }
        int val5 = shadow.boneIndex1;
        if (true && val5 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(val5, b);
        }
        int val6 = shadow.boneIndex2;
        if (true && val6 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(val6, b);
        }
        int val7 = shadow.boneIndex3;
        if (true && val7 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(val7, b);
        }
    }

    /// <summary>
    /// Converts the incoming value, fills the converted object field by field, then converts it
    /// back. The parameter is passed by value and reassigned locally, so only the return value
    /// carries the result.
    /// </summary>
    private static UnityEngine.BoneWeight Read(UnityEngine.BoneWeight a, ProtoBuf.ProtoReader b)
    {
        // Every field case below assigns into this converted object. It is replaced only if the
        // conversion produced null.
        UnityEngine.Battlehub.SL2.PersistentBoneWeight shadow = (UnityEngine.Battlehub.SL2.PersistentBoneWeight)a;
        
        int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num)
		{
			case 256:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                float obj0 = b.ReadSingle();
                shadow.weight0 = obj0;
                break; }


			case 257:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                float obj1 = b.ReadSingle();
                shadow.weight1 = obj1;
                break; }


			case 258:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                float obj2 = b.ReadSingle();
                shadow.weight2 = obj2;
                break; }


			case 259:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                float obj3 = b.ReadSingle();
                shadow.weight3 = obj3;
                break; }


			case 260:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                int obj4 = b.ReadInt32();
                shadow.boneIndex0 = obj4;
                break; }


			case 261:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                int obj5 = b.ReadInt32();
                shadow.boneIndex1 = obj5;
                break; }


			case 262:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                int obj6 = b.ReadInt32();
                shadow.boneIndex2 = obj6;
                break; }


			case 263:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                int obj7 = b.ReadInt32();
                shadow.boneIndex3 = obj7;
                break; }


			default:
                {
                
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
                b.SkipField();
                break; }


		}
		if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBoneWeight(), b);
        // The reverse cast yields the Unity bone weight returned to the caller.
        a = (UnityEngine.BoneWeight)shadow;
        
        
        return a;
    }

    /// <summary>
    /// Writes center as field 256 and extents as field 258, each as a nested PersistentVector3
    /// message. Field 257 is never written.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentBounds a, ProtoBuf.ProtoWriter b)
    {
        if((object)((object)a).GetType() != (object)typeof(UnityEngine.Battlehub.SL2.PersistentBounds)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentBounds),((object)a).GetType()); Battlehub.RTSL.PersistentVector3 val0 = a.center;
        // A null vector is skipped entirely, so no empty sub-message is emitted for it.
        if (true && val0 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, b);
            // StartSubItem opens the length-delimited frame, the vector overload of Write fills
            // it, and EndSubItem closes it with the length. The three calls must stay in this
            // order and stay paired.
            ProtoBuf.SubItemToken tok0 = ProtoBuf.ProtoWriter.StartSubItem(val0, b);
            Write(val0, b);
            ProtoBuf.ProtoWriter.EndSubItem(tok0, b);
        }
        Battlehub.RTSL.PersistentVector3 val1 = a.extents;
        if (true && val1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoWriter.StartSubItem(val1, b);
            Write(val1, b);
            ProtoBuf.ProtoWriter.EndSubItem(tok1, b);
        }
    }

    /// <summary>
    /// Reads center and extents as nested messages. Field 257 and any other number fall to the
    /// default branch and are skipped.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentBounds Read(UnityEngine.Battlehub.SL2.PersistentBounds a, ProtoBuf.ProtoReader b)
    {
        UnityEngine.Battlehub.SL2.PersistentBounds shadow = a;
        
        int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num)
		{
			case 256:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBounds(), b);
                // The current center is handed to the vector Read as its starting value, so
                // decoded fields go into it rather than into an unrelated object.
                Battlehub.RTSL.PersistentVector3 val0 = shadow.center;
        // The sub-item token limits the vector Read to this field's bytes. EndSubItem must follow
        // with the same token.
        ProtoBuf.SubItemToken tok0 = ProtoBuf.ProtoReader.StartSubItem(b);
        Battlehub.RTSL.PersistentVector3 obj0 = Read(val0, b);
        ProtoBuf.ProtoReader.EndSubItem(tok0, b);
        // A null result leaves the previous center untouched.
        if(obj0 != null) shadow.center = obj0;
                break; }


			case 258:
            {
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBounds(), b);
                // Extents follow the same pattern as center, starting from the current extents
                // value.
                Battlehub.RTSL.PersistentVector3 val1 = shadow.extents;
        ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoReader.StartSubItem(b);
        Battlehub.RTSL.PersistentVector3 obj1 = Read(val1, b);
        ProtoBuf.ProtoReader.EndSubItem(tok1, b);
        // As with center, only a non-null result replaces the stored extents.
        if(obj1 != null) shadow.extents = obj1;
                break; }


			default:
                {
                
                if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBounds(), b);
                b.SkipField();
                break; }


		}
		// A message with neither vector still returns a registered new bounds instance rather than
		// null.
		if(shadow == null) ProtoBuf.ProtoReader.NoteObject(shadow = new UnityEngine.Battlehub.SL2.PersistentBounds(), b);
        a = shadow;
        
        
        return a;
    }

    /// <summary>
    /// Converts Unity bounds to the persistent type with an explicit cast and writes center and
    /// extents exactly as the persistent overload does.
    /// </summary>
    private static void Write(UnityEngine.Bounds a, ProtoBuf.ProtoWriter b)
    {
        UnityEngine.Battlehub.SL2.PersistentBounds shadow = (UnityEngine.Battlehub.SL2.PersistentBounds)a;
        // The exact-type check runs on the converted object, so a conversion that returns a
        // derived type makes this write fail.
        if((object)((object)shadow).GetType() != (object)typeof(UnityEngine.Battlehub.SL2.PersistentBounds)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentBounds),((object)shadow).GetType()); Battlehub.RTSL.PersistentVector3 val0 = shadow.center;
        if (true && val0 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken tok0 = ProtoBuf.ProtoWriter.StartSubItem(val0, b);
            Write(val0, b);
            ProtoBuf.ProtoWriter.EndSubItem(tok0, b);
        }
        // Extents are written as field 258, matching the case the bounds Read expects.
        Battlehub.RTSL.PersistentVector3 val1 = shadow.extents;
        if (true && val1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoWriter.StartSubItem(val1, b);
            Write(val1, b);
            ProtoBuf.ProtoWriter.EndSubItem(tok1, b);
        }
    }

}
