/*
 * Converts several Unity values to and from protobuf wire format: a particle system's
 * velocity-over-lifetime module, quaternions and rects. Each Unity value goes through a persistent
 * counterpart class via casts in both directions. Each Write overload emits one Fixed32 field per
 * float, starting at field number 256, and leaves out any field equal to zero. Each Read overload
 * loops over field headers until the reader reports 0. It creates the counterpart lazily,
 * registers it with ProtoReader.NoteObject, skips unknown fields and still returns an instance
 * when the message is empty. Writers and readers must use the same field numbers for the round
 * trip to work.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Fills a velocity-over-lifetime module from the current message and returns it. The incoming
    /// struct is converted to its persistent counterpart, updated field by field, and then
    /// converted back. Fields that are absent keep whatever value the converted counterpart already
    /// held. Nested curves are read as length-delimited sub-messages by the curve overload of Read.
    /// </summary>
    private static UnityEngine.ParticleSystem.VelocityOverLifetimeModule Read(UnityEngine.ParticleSystem.VelocityOverLifetimeModule instance, ProtoReader source)
    {
        // If this conversion yields null, the first field read (or the check after the loop)
        // creates and registers a fresh counterpart instead.
        var persistentInstance = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule)instance;
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message or sub-message ends, which ends the
        // loop. Fields may arrive in any order, and if a number repeats, the later value
        // overwrites the earlier one.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 256:
                    // The same lazy-create-and-register guard opens every case. Whichever field
                    // comes first creates the object, so it is registered with the reader before
                    // any of its values are assigned.
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    // Field 256 is read as a protobuf boolean.
                    bool enabled = source.ReadBoolean();
                    persistentInstance.enabled = enabled;
                    break;
                case 257:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    // The existing curve is passed in so the nested Read can update it in place
                    // rather than always starting from nothing.
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve x = persistentInstance.x;
                    // StartSubItem limits the reader to the length-prefixed curve message. Inside
                    // it, the nested Read's own header loop stops at the sub-message end, not at
                    // the end of the outer message.
                    SubItemToken xToken = ProtoReader.StartSubItem(source);
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve xLoctmp = Read(x, source);
                    // EndSubItem must be called with the token from this sub-item, after the
                    // nested Read has consumed it. Only then does the outer loop resume at the
                    // next field of the module.
                    ProtoReader.EndSubItem(xToken, source);
                    // A null result keeps the previous curve on the counterpart, so a nested read
                    // that produces nothing does not clear the field.
                    if(xLoctmp != null) persistentInstance.x = xLoctmp;
                    break;
                case 258:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve y = persistentInstance.y;
                    SubItemToken yToken = ProtoReader.StartSubItem(source);
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve yLoctmp = Read(y, source);
                    ProtoReader.EndSubItem(yToken, source);
                    if(yLoctmp != null) persistentInstance.y = yLoctmp;
                    break;
                case 259:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve z = persistentInstance.z;
                    SubItemToken zToken = ProtoReader.StartSubItem(source);
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve zLoctmp = Read(z, source);
                    ProtoReader.EndSubItem(zToken, source);
                    if(zLoctmp != null) persistentInstance.z = zLoctmp;
                    break;
                case 260:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    // Multipliers are plain floats read directly, with no sub-message.
                    float xMultiplier = source.ReadSingle();
                    persistentInstance.xMultiplier = xMultiplier;
                    break;
                case 261:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    float yMultiplier = source.ReadSingle();
                    persistentInstance.yMultiplier = yMultiplier;
                    break;
                case 262:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    float zMultiplier = source.ReadSingle();
                    persistentInstance.zMultiplier = zMultiplier;
                    break;
                case 263:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    // The orbital, orbital offset, radial and speed modifier curves (263–265,
                    // 269–271, 275, 277) follow the same sub-item pattern as x, y and z above.
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalX = persistentInstance.orbitalX;
                    SubItemToken orbitalXToken = ProtoReader.StartSubItem(source);
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalXLoctmp = Read(orbitalX, source);
                    ProtoReader.EndSubItem(orbitalXToken, source);
                    if(orbitalXLoctmp != null) persistentInstance.orbitalX = orbitalXLoctmp;
                    break;
                case 264:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalY = persistentInstance.orbitalY;
                    SubItemToken orbitalYToken = ProtoReader.StartSubItem(source);
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalYLoctmp = Read(orbitalY, source);
                    ProtoReader.EndSubItem(orbitalYToken, source);
                    if(orbitalYLoctmp != null) persistentInstance.orbitalY = orbitalYLoctmp;
                    break;
                case 265:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalZ = persistentInstance.orbitalZ;
                    SubItemToken orbitalZToken = ProtoReader.StartSubItem(source);
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalZLoctmp = Read(orbitalZ, source);
                    ProtoReader.EndSubItem(orbitalZToken, source);
                    if(orbitalZLoctmp != null) persistentInstance.orbitalZ = orbitalZLoctmp;
                    break;
                case 266:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    float orbitalXMultiplier = source.ReadSingle();
                    persistentInstance.orbitalXMultiplier = orbitalXMultiplier;
                    break;
                case 267:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    float orbitalYMultiplier = source.ReadSingle();
                    persistentInstance.orbitalYMultiplier = orbitalYMultiplier;
                    break;
                case 268:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    float orbitalZMultiplier = source.ReadSingle();
                    persistentInstance.orbitalZMultiplier = orbitalZMultiplier;
                    break;
                case 269:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalOffsetX = persistentInstance.orbitalOffsetX;
                    SubItemToken orbitalOffsetXToken = ProtoReader.StartSubItem(source);
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalOffsetXLoctmp = Read(orbitalOffsetX, source);
                    ProtoReader.EndSubItem(orbitalOffsetXToken, source);
                    if(orbitalOffsetXLoctmp != null) persistentInstance.orbitalOffsetX = orbitalOffsetXLoctmp;
                    break;
                case 270:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalOffsetY = persistentInstance.orbitalOffsetY;
                    SubItemToken orbitalOffsetYToken = ProtoReader.StartSubItem(source);
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalOffsetYLoctmp = Read(orbitalOffsetY, source);
                    ProtoReader.EndSubItem(orbitalOffsetYToken, source);
                    if(orbitalOffsetYLoctmp != null) persistentInstance.orbitalOffsetY = orbitalOffsetYLoctmp;
                    break;
                case 271:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalOffsetZ = persistentInstance.orbitalOffsetZ;
                    SubItemToken orbitalOffsetZToken = ProtoReader.StartSubItem(source);
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve orbitalOffsetZLoctmp = Read(orbitalOffsetZ, source);
                    ProtoReader.EndSubItem(orbitalOffsetZToken, source);
                    if(orbitalOffsetZLoctmp != null) persistentInstance.orbitalOffsetZ = orbitalOffsetZLoctmp;
                    break;
                case 272:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    float orbitalOffsetXMultiplier = source.ReadSingle();
                    persistentInstance.orbitalOffsetXMultiplier = orbitalOffsetXMultiplier;
                    break;
                case 273:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    float orbitalOffsetYMultiplier = source.ReadSingle();
                    persistentInstance.orbitalOffsetYMultiplier = orbitalOffsetYMultiplier;
                    break;
                case 274:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    float orbitalOffsetZMultiplier = source.ReadSingle();
                    persistentInstance.orbitalOffsetZMultiplier = orbitalOffsetZMultiplier;
                    break;
                case 275:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve radial = persistentInstance.radial;
                    SubItemToken radialToken = ProtoReader.StartSubItem(source);
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve radialLoctmp = Read(radial, source);
                    ProtoReader.EndSubItem(radialToken, source);
                    if(radialLoctmp != null) persistentInstance.radial = radialLoctmp;
                    break;
                case 276:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    float radialMultiplier = source.ReadSingle();
                    persistentInstance.radialMultiplier = radialMultiplier;
                    break;
                case 277:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve speedModifier = persistentInstance.speedModifier;
                    SubItemToken speedModifierToken = ProtoReader.StartSubItem(source);
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve speedModifierLoctmp = Read(speedModifier, source);
                    ProtoReader.EndSubItem(speedModifierToken, source);
                    if(speedModifierLoctmp != null) persistentInstance.speedModifier = speedModifierLoctmp;
                    break;
                case 278:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    float speedModifierMultiplier = source.ReadSingle();
                    persistentInstance.speedModifierMultiplier = speedModifierMultiplier;
                    break;
                case 279:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    // The raw int32 is cast to the enum with no range check. A number the enum
                    // does not define is stored unchanged.
                    UnityEngine.ParticleSystemSimulationSpace space = (UnityEngine.ParticleSystemSimulationSpace)source.ReadInt32();
                    persistentInstance.space = space;
                    break;
                // Field numbers outside 256–279 are skipped according to their wire type, so data
                // with extra fields still reads. Even an unknown field triggers creation of the
                // counterpart.
                default:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source); }
                    source.SkipField();
                    break;
            }
        }
        // Runs only when the loop saw no fields at all and the conversion gave null. An empty
        // message therefore still yields a registered default counterpart rather than null.
        if(persistentInstance == null)
        {
            ProtoReader.NoteObject(persistentInstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source);
        }
        // The counterpart is cast back to the Unity struct, and that struct, not the counterpart,
        // is returned.
        instance = (UnityEngine.ParticleSystem.VelocityOverLifetimeModule)persistentInstance;
        return instance;
    }


    /// <summary>
    /// Writes the four components of a persistent quaternion as fields 256–259. Zero components are
    /// omitted. For example, x=y=z=0 and w=1 writes only field 259: the tag (259&lt;&lt;3)|5 = 2077
    /// is encoded as the varint bytes 0x9D 0x10, followed by the four bytes of 1.0f.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentQuaternion instance, ProtoWriter dest)
    {
        // The exact type must match, so a subclass is rejected here, since this writer emits only
        // the four known fields. The instance must also be non-null, because GetType is called on
        // it.
        if(instance.GetType() != typeof(Battlehub.RTSL.PersistentQuaternion))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentQuaternion), instance.GetType());
        }
        { // Scope block
            // Each component sits in its own block so the same local naming pattern repeats
            // without clashes.
            float xValue = instance.x;
            
            // Because -0.0f compares equal to 0, negative zero is also omitted and reads back
            // through whatever value the target already holds. NaN compares unequal to 0 and is
            // written.
            if(xValue != default(float))
            {
                // Fixed32 stores the float as four little-endian bytes. Field 256 with wire type 5
                // gives the tag 2053, encoded as 0x85 0x10, so each written component costs six
                // bytes.
                ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(xValue, dest);
            }
        } // End of scope block
        { // Scope block
            float yValue = instance.y;
            
            if(yValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(yValue, dest);
            }
        } // End of scope block
        { // Scope block
            float zValue = instance.z;
            
            if(zValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(zValue, dest);
            }
        } // End of scope block
        { // Scope block
            // The w component goes to field 259, the last of the four consecutive numbers.
            float wValue = instance.w;
            
            if(wValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(wValue, dest);
            }
        } // End of scope block
    }

    /// <summary>
    /// Reads a persistent quaternion, updating the given instance or creating one when it is null.
    /// Components absent from the stream were zero when written, or never written. On an existing
    /// instance they keep their current values rather than being reset.
    /// </summary>
    private static Battlehub.RTSL.PersistentQuaternion Read(Battlehub.RTSL.PersistentQuaternion instance, ProtoReader source)
    {
        int fieldNumber;
        // The loop runs until the reader returns 0 at the end of the current message.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 256:
                    // The first field of any kind creates the object and registers it with
                    // NoteObject before values are assigned.
                    if(instance == null) { ProtoReader.NoteObject(instance = new Battlehub.RTSL.PersistentQuaternion(), source); }
                    float xValue = source.ReadSingle();
                    instance.x = xValue;
                    break;
                case 257:
                    if(instance == null) { ProtoReader.NoteObject(instance = new Battlehub.RTSL.PersistentQuaternion(), source); }
                    float yValue = source.ReadSingle();
                    instance.y = yValue;
                    break;
                case 258:
                    if(instance == null) { ProtoReader.NoteObject(instance = new Battlehub.RTSL.PersistentQuaternion(), source); }
                    float zValue = source.ReadSingle();
                    instance.z = zValue;
                    break;
                case 259:
                    if(instance == null) { ProtoReader.NoteObject(instance = new Battlehub.RTSL.PersistentQuaternion(), source); }
                    float wValue = source.ReadSingle();
                    instance.w = wValue;
                    break;
                // Unknown field numbers are skipped by wire type, but still cause an instance to
                // be created.
                default:
                    if(instance == null) { ProtoReader.NoteObject(instance = new Battlehub.RTSL.PersistentQuaternion(), source); }
                    source.SkipField();
                    break;
            }
        }
        // An empty message (all four components zero when written) still produces a new registered
        // instance, so the method never returns null.
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new Battlehub.RTSL.PersistentQuaternion(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Unity quaternion by converting it to its persistent counterpart and then emitting
    /// fields 256–259 exactly as the persistent overload does. Data written here can be read back
    /// by either Read overload.
    /// </summary>
    private static void Write(UnityEngine.Quaternion instance, ProtoWriter dest)
    {
        // The conversion's result must be non-null, because GetType is called on it just below.
        Battlehub.RTSL.PersistentQuaternion persistentInstance = (Battlehub.RTSL.PersistentQuaternion)instance;
        // The exact-type check applies to the converted object, not to the Unity struct.
        if(persistentInstance.GetType() != typeof(Battlehub.RTSL.PersistentQuaternion))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentQuaternion), persistentInstance.GetType());
        }
        { // Scope block
            float xValue = persistentInstance.x;
            
            if(xValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(xValue, dest);
            }
        } // End of scope block
        { // Scope block
            float yValue = persistentInstance.y;
            
            if(yValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(yValue, dest);
            }
        } // End of scope block
        { // Scope block
            float zValue = persistentInstance.z;
            
            if(zValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(zValue, dest);
            }
        } // End of scope block
        { // Scope block
            float wValue = persistentInstance.w;
            
            // As with the other components, a zero w is left out entirely, so a quaternion of all
            // zeros writes no bytes at all.
            if(wValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(wValue, dest);
            }
        } // End of scope block
    }

    /// <summary>
    /// Reads a Unity quaternion by converting the incoming value to its persistent counterpart,
    /// applying fields 256–259, and converting back. Components absent from the stream keep the
    /// values the conversion produced from the incoming quaternion.
    /// </summary>
    private static UnityEngine.Quaternion Read(UnityEngine.Quaternion instance, ProtoReader source)
    {
        // If this conversion gives null, the first field or the post-loop check creates a fresh
        // counterpart.
        var persistentInstance = (Battlehub.RTSL.PersistentQuaternion)instance;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 256:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new Battlehub.RTSL.PersistentQuaternion(), source); }
                    float xValue = source.ReadSingle();
                    persistentInstance.x = xValue;
                    break;
                case 257:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new Battlehub.RTSL.PersistentQuaternion(), source); }
                    float yValue = source.ReadSingle();
                    persistentInstance.y = yValue;
                    break;
                case 258:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new Battlehub.RTSL.PersistentQuaternion(), source); }
                    float zValue = source.ReadSingle();
                    persistentInstance.z = zValue;
                    break;
                case 259:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new Battlehub.RTSL.PersistentQuaternion(), source); }
                    float wValue = source.ReadSingle();
                    persistentInstance.w = wValue;
                    break;
                default:
                    if(persistentInstance == null) { ProtoReader.NoteObject(persistentInstance = new Battlehub.RTSL.PersistentQuaternion(), source); }
                    source.SkipField();
                    break;
            }
        }
        if(persistentInstance == null)
        {
            ProtoReader.NoteObject(persistentInstance = new Battlehub.RTSL.PersistentQuaternion(), source);
        }
        // The updated counterpart is cast back to the Unity struct, which is what the caller
        // receives.
        instance = (UnityEngine.Quaternion)persistentInstance;
        return instance;
    }

    /// <summary>
    /// Writes a persistent rect as x (256), y (257), width (262) and height (263). Field numbers
    /// 258–261 are not used by this type, and the reader below accepts the same four numbers. Zero
    /// values are omitted: a rect at x=0, y=0 with width 100 and height 50 writes only fields 262
    /// and 263.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentRect instance, ProtoWriter dest)
    {
        // The instance must be non-null and of exactly this type; any subclass is rejected before
        // anything is written.
        if(instance.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentRect))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRect), instance.GetType());
        }
        { // Scope block
            float xValue = instance.x;
            
            if(xValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(xValue, dest);
            }
        } // End of scope block
        { // Scope block
            float yValue = instance.y;
            
            if(yValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(yValue, dest);
            }
        } // End of scope block
        { // Scope block
            // Width and height skip ahead to field numbers 262 and 263. Any change here must be
            // matched in both Read overloads for rects.
            float widthValue = instance.width;
            
            if(widthValue != default(float))
            {
                // Field 262 with wire type 5 gives the tag (262<<3)|5 = 2101, a two-byte varint,
                // so a non-zero width costs six bytes in total.
                ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(widthValue, dest);
            }
        } // End of scope block
        { // Scope block
            float heightValue = instance.height;
            
            if(heightValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(263, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(heightValue, dest);
            }
        } // End of scope block
    }

    /// <summary>
    /// Reads a persistent rect, updating the given instance or creating one when it is null. Fields
    /// absent from the stream keep the instance's current values.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentRect Read(UnityEngine.Battlehub.SL2.PersistentRect instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 256:
                    if(instance == null) { ProtoReader.NoteObject(instance = new UnityEngine.Battlehub.SL2.PersistentRect(), source); }
                    float xValue = source.ReadSingle();
                    instance.x = xValue;
                    break;
                case 257:
                    if(instance == null) { ProtoReader.NoteObject(instance = new UnityEngine.Battlehub.SL2.PersistentRect(), source); }
                    float yValue = source.ReadSingle();
                    instance.y = yValue;
                    break;
                // The case numbers 262 and 263 must match the writers. A rect written with other
                // numbers for width or height would fall to the default branch, and those values
                // would be skipped.
                case 262:
                    if(instance == null) { ProtoReader.NoteObject(instance = new UnityEngine.Battlehub.SL2.PersistentRect(), source); }
                    float widthValue = source.ReadSingle();
                    instance.width = widthValue;
                    break;
                case 263:
                    if(instance == null) { ProtoReader.NoteObject(instance = new UnityEngine.Battlehub.SL2.PersistentRect(), source); }
                    float heightValue = source.ReadSingle();
                    instance.height = heightValue;
                    break;
                // Field numbers 258–261 and any other unknown numbers are skipped here rather than
                // treated as errors.
                default:
                    if(instance == null) { ProtoReader.NoteObject(instance = new UnityEngine.Battlehub.SL2.PersistentRect(), source); }
                    source.SkipField();
                    break;
            }
        }
        // An empty rect message, such as one for a rect whose four values were all zero, still
        // yields a new registered instance.
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new UnityEngine.Battlehub.SL2.PersistentRect(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Unity rect by converting it to its persistent counterpart and emitting the same
    /// four fields as the persistent overload.
    /// </summary>
    private static void Write(UnityEngine.Rect instance, ProtoWriter dest)
    {
        // The converted object must be non-null, since its GetType is checked next.
        UnityEngine.Battlehub.SL2.PersistentRect persistentInstance = (UnityEngine.Battlehub.SL2.PersistentRect)instance;
        if(persistentInstance.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentRect))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRect), persistentInstance.GetType());
        }
        { // Scope block
            float xValue = persistentInstance.x;
            
            if(xValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(xValue, dest);
            }
        } // End of scope block
        { // Scope block
            float yValue = persistentInstance.y;
            
            if(yValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(yValue, dest);
            }
        } // End of scope block
        { // Scope block
            float widthValue = persistentInstance.width;
            
            // A zero width is omitted just like x and y, so a zero-sized rect at the origin writes
            // nothing.
            if(widthValue != default(float))
            {
                ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(widthValue, dest);
            }
        } // End of scope block
        { // Scope block
            float heightValue = persistentInstance.height;
            
            if(heightValue != default(float))
            {
                // Height uses field 263, the number the rect readers expect for it.
                ProtoWriter.WriteFieldHeader(263, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(heightValue, dest);
            }
        } // End of scope block
    }
}
