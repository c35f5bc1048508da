public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a camera record from one protobuf-net message. Each field header selects a member, and
    /// the matching value is read from b into it. When a is passed in, its members are overwritten
    /// in place and that same instance is returned. When a is null, an instance is created on the
    /// first field, or at the end if the message had no fields, so the result is never null.
    /// Members whose fields are absent from the message keep their current values.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentCamera Read(UnityEngine.Battlehub.SL2.PersistentCamera a, ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader yields the next field number, or 0 or less once the current message or
        // sub-item is used up, which ends the loop. Field numbers belong to this message only, so
        // 256 here is the near clip plane, while Read(PersistentBehaviour) uses 256 for its
        // enabled flag.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // These temporaries are shared by every branch that reads the same kind of value: num2
            // for floats, flag2 for booleans, num3 for integers. subItemToken serves the nested
            // messages of fields 268, 278, 283, 284 and 294.
            float num2;
            bool flag2;
            int num3;
            ProtoBuf.SubItemToken subItemToken;
            // Each field is matched by a test with an empty then-block. A mismatch falls through
            // to the next test, and a match runs the else-block and ends with continue, so at most
            // one branch handles a header. For example, header 257 passes over this block and is
            // taken by the next one.
            if (num != 256)
            {
            }
            else
            {
                // The instance is created lazily, only when a field arrives and none was passed
                // in. NoteObject registers it with b before any value is stored, and the same
                // three steps repeat in every branch below.
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, b);
                    a = obj;
                }
                // Reads a 32-bit float. If a message repeats field 256, each occurrence is
                // assigned in turn, so the last one wins.
                num2 = b.ReadSingle();
                a.nearClipPlane = num2;
                continue;
            }
            if (num != 257)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj2 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
                    a = obj2;
                }
                num2 = b.ReadSingle();
                a.farClipPlane = num2;
                continue;
            }
            if (num != 258)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj3 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
                    a = obj3;
                }
                num2 = b.ReadSingle();
                a.fieldOfView = num2;
                continue;
            }
            if (num != 259)
            {
            }
            else
            {
                UnityEngine.RenderingPath renderingPath;
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj4 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
                    a = obj4;
                }
                // Enum members travel as 32-bit integers and are cast back. A C# enum cast accepts
                // any int, so a number with no named member is stored unchanged.
                renderingPath = (UnityEngine.RenderingPath)b.ReadInt32();
                a.renderingPath = renderingPath;
                continue;
            }
            if (num != 260)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj5 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
                    a = obj5;
                }
                // Boolean branches like this one only assign, so a flag missing from the message
                // keeps the value it already had in a.
                flag2 = b.ReadBoolean();
                a.allowHDR = flag2;
                continue;
            }
            if (num != 261)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj6 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj6, b);
                    a = obj6;
                }
                flag2 = b.ReadBoolean();
                a.allowMSAA = flag2;
                continue;
            }
            if (num != 262)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj7 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj7, b);
                    a = obj7;
                }
                flag2 = b.ReadBoolean();
                a.allowDynamicResolution = flag2;
                continue;
            }
            if (num != 263)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj8 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj8, b);
                    a = obj8;
                }
                flag2 = b.ReadBoolean();
                a.forceIntoRenderTexture = flag2;
                continue;
            }
            if (num != 264)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj9 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj9, b);
                    a = obj9;
                }
                num2 = b.ReadSingle();
                a.orthographicSize = num2;
                continue;
            }
            if (num != 265)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj10 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj10, b);
                    a = obj10;
                }
                flag2 = b.ReadBoolean();
                a.orthographic = flag2;
                continue;
            }
            if (num != 266)
            {
            }
            else
            {
                UnityEngine.Rendering.OpaqueSortMode opaqueSortMode;
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj11 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj11, b);
                    a = obj11;
                }
                // The sort modes, camera type, clear flags, depth texture mode and stereo target
                // eye all use this pattern: an Int32 read followed by a cast to the enum.
                opaqueSortMode = (UnityEngine.Rendering.OpaqueSortMode)b.ReadInt32();
                a.opaqueSortMode = opaqueSortMode;
                continue;
            }
            if (num != 267)
            {
            }
            else
            {
                UnityEngine.TransparencySortMode transparencySortMode;
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj12 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj12, b);
                    a = obj12;
                }
                transparencySortMode = (UnityEngine.TransparencySortMode)b.ReadInt32();
                a.transparencySortMode = transparencySortMode;
                continue;
            }
            if (num != 268)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj13 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj13, b);
                    a = obj13;
                }
                // Nested messages are read into the member's current object, so an existing vector
                // is handed to the PersistentVector3 overload of Read to fill instead of being
                // dropped. StartSubItem limits b to the nested bytes, and EndSubItem must follow
                // so that this loop resumes at the next camera field.
                Battlehub.RTSL.PersistentVector3 transparencySortAxis = a.transparencySortAxis;
                subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                Battlehub.RTSL.PersistentVector3 readTransparencySortAxis = global::RTSLTypeModel.Read(transparencySortAxis, b);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                // The member is replaced only when the nested Read returned an object, so a null
                // result never clears an existing value.
                if (readTransparencySortAxis != null)
                {
                    a.transparencySortAxis = readTransparencySortAxis;
                }
                continue;
            }
            if (num != 269)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj14 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj14, b);
                    a = obj14;
                }
                num2 = b.ReadSingle();
                a.depth = num2;
                continue;
            }
            if (num != 271)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj15 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj15, b);
                    a = obj15;
                }
                // Masks are read as plain 32-bit integers and stored as they are. For example, -1
                // arrives and is kept as -1, with all 32 bits set.
                num3 = b.ReadInt32();
                a.cullingMask = num3;
                continue;
            }
            if (num != 272)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj16 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj16, b);
                    a = obj16;
                }
                num3 = b.ReadInt32();
                a.eventMask = num3;
                continue;
            }
            if (num != 273)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj17 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj17, b);
                    a = obj17;
                }
                flag2 = b.ReadBoolean();
                a.layerCullSpherical = flag2;
                continue;
            }
            if (num != 274)
            {
            }
            else
            {
                UnityEngine.CameraType cameraType;
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj18 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj18, b);
                    a = obj18;
                }
                cameraType = (UnityEngine.CameraType)b.ReadInt32();
                a.cameraType = cameraType;
                continue;
            }
            if (num != 275)
            {
            }
            else
            {
                // Field 275 is a repeated float. Values read here are appended to the array
                // already in a rather than replacing it, so reading into a filled instance, or
                // meeting the field twice, makes the array longer.
                float[] oldLayerCullDistances;
                System.Collections.Generic.List<float> list;
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj19 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj19, b);
                    a = obj19;
                }
                oldLayerCullDistances = a.layerCullDistances;
                list = new System.Collections.Generic.List<float>();
                // Both encodings of a repeated float are accepted. A length-delimited field
                // (String wire type) holds a packed run of floats, and any other wire type means
                // one float per field header.
                if (b.WireType != global::ProtoBuf.WireType.String)
                {
                    // In the unpacked form the first value belongs to the header just read.
                    // TryReadFieldHeader takes further headers only while they carry the same
                    // field number. Three consecutive 275 headers therefore give three list
                    // entries, and the next different header is left for the outer loop.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        list.Add(b.ReadSingle());
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // In the packed form the floats share one length prefix. HasSubValue with
                    // Fixed32 keeps reading four-byte values until that length is used up, and
                    // EndSubItem closes the block. An empty packed block adds nothing.
                    ProtoBuf.SubItemToken packedToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, b))
                    {
                        list.Add(b.ReadSingle());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(packedToken, b);
                }
                // A null array counts as length 0, so the combined array then holds only the newly
                // read values.
                float[] existingLayerCullDistances = oldLayerCullDistances;
                int length;
                if (oldLayerCullDistances == null)
                {
                    length = 0;
                }
                else
                {
                    length = existingLayerCullDistances.Length;
                }
                // The combined array is sized for both parts. With an old length of 0 and an empty
                // list it has zero elements and is still assigned, so a null member becomes an
                // empty array.
                float[] layerCullDistances = new float[length + list.Count];
                // Old values keep indices 0 to length minus 1; the copy is skipped when the old
                // array is absent or empty.
                if (length != 0)
                {
                    oldLayerCullDistances.CopyTo(layerCullDistances, 0);
                }
                // New values are copied after the old ones, starting at index length. For example,
                // with length = 2 and list.Count = 3 they fill indices 2 through 4.
                list.CopyTo(layerCullDistances, length);
                if (layerCullDistances != null)
                {
                    a.layerCullDistances = layerCullDistances;
                }
                continue;
            }
            if (num != 276)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj20 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj20, b);
                    a = obj20;
                }
                flag2 = b.ReadBoolean();
                a.useOcclusionCulling = flag2;
                continue;
            }
            if (num != 278)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj21 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj21, b);
                    a = obj21;
                }
                // Field 278 uses the same nested-message steps as field 268, reading the
                // background colour into the existing colour object through the PersistentColor
                // overload of Read.
                Battlehub.RTSL.PersistentColor backgroundColor = a.backgroundColor;
                subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                Battlehub.RTSL.PersistentColor readBackgroundColor = global::RTSLTypeModel.Read(backgroundColor, b);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                if (readBackgroundColor != null)
                {
                    a.backgroundColor = readBackgroundColor;
                }
                continue;
            }
            if (num != 279)
            {
            }
            else
            {
                UnityEngine.CameraClearFlags cameraClearFlags;
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj22 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj22, b);
                    a = obj22;
                }
                cameraClearFlags = (UnityEngine.CameraClearFlags)b.ReadInt32();
                a.clearFlags = cameraClearFlags;
                continue;
            }
            if (num != 280)
            {
            }
            else
            {
                UnityEngine.DepthTextureMode depthTextureMode;
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj23 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj23, b);
                    a = obj23;
                }
                depthTextureMode = (UnityEngine.DepthTextureMode)b.ReadInt32();
                a.depthTextureMode = depthTextureMode;
                continue;
            }
            if (num != 281)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj24 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj24, b);
                    a = obj24;
                }
                flag2 = b.ReadBoolean();
                a.clearStencilAfterLightingPass = flag2;
                continue;
            }
            if (num != 282)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj25 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj25, b);
                    a = obj25;
                }
                flag2 = b.ReadBoolean();
                a.usePhysicalProperties = flag2;
                continue;
            }
            if (num != 283)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj26 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj26, b);
                    a = obj26;
                }
                // Sensor size, and lens shift in field 284, each go through the two-component
                // vector overload of Read and are merged into the current member the same way.
                UnityEngine.Battlehub.SL2.PersistentVector2 sensorSize = a.sensorSize;
                subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                UnityEngine.Battlehub.SL2.PersistentVector2 readSensorSize = global::RTSLTypeModel.Read(sensorSize, b);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                if (readSensorSize != null)
                {
                    a.sensorSize = readSensorSize;
                }
                continue;
            }
            if (num != 284)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj27 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj27, b);
                    a = obj27;
                }
                UnityEngine.Battlehub.SL2.PersistentVector2 lensShift = a.lensShift;
                subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                UnityEngine.Battlehub.SL2.PersistentVector2 readLensShift = global::RTSLTypeModel.Read(lensShift, b);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                if (readLensShift != null)
                {
                    a.lensShift = readLensShift;
                }
                continue;
            }
            if (num != 285)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj28 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj28, b);
                    a = obj28;
                }
                num2 = b.ReadSingle();
                a.focalLength = num2;
                continue;
            }
            // Field numbers with no branch here, such as 270, 277 or 286, reach the code after the
            // last test and are skipped.
            if (num != 289)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj29 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj29, b);
                    a = obj29;
                }
                num3 = b.ReadInt32();
                a.targetDisplay = num3;
                continue;
            }
            if (num != 294)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj30 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj30, b);
                    a = obj30;
                }
                // The scene member is read through the PersistentScene overload of Read, with the
                // same sub-item bracketing and non-null check as the other nested fields.
                UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene scene = a.scene;
                subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene readScene = global::RTSLTypeModel.Read(scene, b);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                if (readScene != null)
                {
                    a.scene = readScene;
                }
                continue;
            }
            if (num != 295)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj31 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj31, b);
                    a = obj31;
                }
                num2 = b.ReadSingle();
                a.stereoSeparation = num2;
                continue;
            }
            if (num != 296)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj32 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj32, b);
                    a = obj32;
                }
                num2 = b.ReadSingle();
                a.stereoConvergence = num2;
                continue;
            }
            if (num != 297)
            {
            }
            else
            {
                UnityEngine.StereoTargetEyeMask stereoTargetEyeMask;
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentCamera obj33 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(obj33, b);
                    a = obj33;
                }
                stereoTargetEyeMask = (UnityEngine.StereoTargetEyeMask)b.ReadInt32();
                a.stereoTargetEye = stereoTargetEyeMask;
                continue;
            }
            // Any unmatched field number ends here. An instance is still created, so a message
            // holding only unknown fields yields a new object. SkipField then discards the value
            // according to its wire type, so the next header lines up.
            if (a == null)
            {
                UnityEngine.Battlehub.SL2.PersistentCamera obj34 = new UnityEngine.Battlehub.SL2.PersistentCamera();
                global::ProtoBuf.ProtoReader.NoteObject(obj34, b);
                a = obj34;
            }
            b.SkipField();
        }
        // An empty message never enters the loop body, so it is covered here. A registered new
        // instance is returned, and the caller gets a non-null camera.
        if (a == null)
        {
            UnityEngine.Battlehub.SL2.PersistentCamera obj35 = new UnityEngine.Battlehub.SL2.PersistentCamera();
            global::ProtoBuf.ProtoReader.NoteObject(obj35, b);
            a = obj35;
        }
        return a;
    }
    /// <summary>
    /// Writes a behaviour in protobuf form: first the concrete subtype as a nested message under
    /// its own field number, then the base enabled flag as field 256. a must not be null; with null
    /// every as-cast fails and a.GetType() is reached.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentBehaviour a, ProtoBuf.ProtoWriter b)
    {
        // All six casts are taken up front. The else-if chain below uses the first one that is not
        // null, so the order of the tests decides which subtype field is written for an object
        // matching more than one of them.
        UnityEngine.Battlehub.SL2.PersistentCamera persistentCamera = a as UnityEngine.Battlehub.SL2.PersistentCamera;
        UnityEngine.Battlehub.SL2.PersistentLight persistentLight = a as UnityEngine.Battlehub.SL2.PersistentLight;
        UnityEngine.Battlehub.SL2.PersistentMonoBehaviour persistentMonoBehaviour = a as UnityEngine.Battlehub.SL2.PersistentMonoBehaviour;
        UnityEngine.Battlehub.SL2.PersistentAnimator persistentAnimator = a as UnityEngine.Battlehub.SL2.PersistentAnimator;
        UnityEngine.Battlehub.SL2.PersistentCanvas persistentCanvas = a as UnityEngine.Battlehub.SL2.PersistentCanvas;
        UnityEngine.Battlehub.SL2.PersistentSkybox persistentSkybox = a as UnityEngine.Battlehub.SL2.PersistentSkybox;
        ProtoBuf.SubItemToken subItemToken;
        if (persistentCamera != null)
        {
            // Header 1025 with the String wire type marks a length-delimited nested camera
            // message. Read(PersistentBehaviour) maps 1025, 1026, 1027, 1030, 1031 and 1032 back
            // to the same subtypes, so the two lists must change together.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1025, ProtoBuf.WireType.String, b);
            // StartSubItem opens the nested message and EndSubItem closes it. The camera's own
            // fields, written by the PersistentCamera overload of Write, therefore stay inside
            // field 1025.
            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
            global::RTSLTypeModel.Write(persistentCamera, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        else if (persistentLight != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1026, ProtoBuf.WireType.String, b);
            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
            global::RTSLTypeModel.Write(persistentLight, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        else if (persistentMonoBehaviour != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1027, ProtoBuf.WireType.String, b);
            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
            global::RTSLTypeModel.Write(persistentMonoBehaviour, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        else if (persistentAnimator != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1030, ProtoBuf.WireType.String, b);
            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
            global::RTSLTypeModel.Write(persistentAnimator, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        else if (persistentCanvas != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1031, ProtoBuf.WireType.String, b);
            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
            global::RTSLTypeModel.Write(persistentCanvas, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        else if (persistentSkybox != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1032, ProtoBuf.WireType.String, b);
            subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
            global::RTSLTypeModel.Write(persistentSkybox, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        else if (a.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentBehaviour))
        {
            // A type that is neither exactly PersistentBehaviour nor one of the six listed
            // subtypes has no field number here. It is passed to ThrowUnexpectedSubtype instead of
            // being written with only its base fields.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentBehaviour), a.GetType());
        }
        bool enabled;
        // The base field is written after the subtype block, so on the wire the subtype field
        // normally comes before field 256.
        enabled = a.enabled;
        // Only true is written and false is left out. A reader then sees no field 256 for a
        // disabled behaviour, and enabled keeps whatever value the target object already has.
        if (enabled)
        {
            // The flag uses the Variant wire type, which is what the ReadBoolean call in
            // Read(PersistentBehaviour) reads back.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(enabled, b);
        }
    }
    /// <summary>
    /// Reads a behaviour message and switches the target to the right subtype when a subtype field
    /// appears. The result can be a different instance from a when a subtype had to be created, so
    /// callers must use the return value.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentBehaviour Read(UnityEngine.Battlehub.SL2.PersistentBehaviour a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            bool flag;
            // If field 256 arrives before any subtype field, the branch below creates a plain
            // PersistentBehaviour to hold the flag. The merge steps in the subtype branches later
            // turn it into the subtype.
            if (num != 256)
            {
            }
            else
            {
                if (a == null)
                {
                    UnityEngine.Battlehub.SL2.PersistentBehaviour obj = new UnityEngine.Battlehub.SL2.PersistentBehaviour();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, b);
                    a = obj;
                }
                flag = b.ReadBoolean();
                a.enabled = flag;
                continue;
            }
            ProtoBuf.SubItemToken subItemToken;
            if (num != 1025)
            {
            }
            else
            {
                // When a holds an object of another type, such as the plain behaviour created for
                // field 256, a new camera is created and registered. Merge then carries the values
                // already read into it, so an enabled flag read first survives the switch. When a
                // is null nothing is created here: the null passes through the cast and the camera
                // Read creates the instance.
                if (a != null && !(a is UnityEngine.Battlehub.SL2.PersistentCamera))
                {
                    UnityEngine.Battlehub.SL2.PersistentBehaviour persistentBehaviour = a;
                    UnityEngine.Battlehub.SL2.PersistentCamera created = new UnityEngine.Battlehub.SL2.PersistentCamera();
                    global::ProtoBuf.ProtoReader.NoteObject(created, b);
                    a = (UnityEngine.Battlehub.SL2.PersistentBehaviour)global::ProtoBuf.ProtoReader.Merge(b, persistentBehaviour, created);
                }
                // The nested message must be opened before the subtype Read and closed after it.
                // Otherwise that Read's loop would run on into the outer behaviour fields.
                subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                global::UnityEngine.Battlehub.SL2.PersistentCamera camera = global::RTSLTypeModel.Read((UnityEngine.Battlehub.SL2.PersistentCamera)a, b);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                // a now refers to the camera, so a later field 256 is stored on the subtype
                // instance, and the camera is what the method returns.
                a = camera;
                continue;
            }
            // Fields 1026, 1027, 1030, 1031 and 1032 repeat the steps of 1025 for the light, mono
            // behaviour, animator, canvas and skybox subtypes, each calling its own overload of
            // Read.
            if (num != 1026)
            {
            }
            else
            {
                if (a != null && !(a is UnityEngine.Battlehub.SL2.PersistentLight))
                {
                    UnityEngine.Battlehub.SL2.PersistentBehaviour persistentBehaviour = a;
                    UnityEngine.Battlehub.SL2.PersistentLight created = new UnityEngine.Battlehub.SL2.PersistentLight();
                    global::ProtoBuf.ProtoReader.NoteObject(created, b);
                    a = (UnityEngine.Battlehub.SL2.PersistentBehaviour)global::ProtoBuf.ProtoReader.Merge(b, persistentBehaviour, created);
                }
                subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                global::UnityEngine.Battlehub.SL2.PersistentLight light = global::RTSLTypeModel.Read((UnityEngine.Battlehub.SL2.PersistentLight)a, b);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                a = light;
                continue;
            }
            if (num != 1027)
            {
            }
            else
            {
                if (a != null && !(a is UnityEngine.Battlehub.SL2.PersistentMonoBehaviour))
                {
                    UnityEngine.Battlehub.SL2.PersistentBehaviour persistentBehaviour = a;
                    UnityEngine.Battlehub.SL2.PersistentMonoBehaviour created = new UnityEngine.Battlehub.SL2.PersistentMonoBehaviour();
                    global::ProtoBuf.ProtoReader.NoteObject(created, b);
                    a = (UnityEngine.Battlehub.SL2.PersistentBehaviour)global::ProtoBuf.ProtoReader.Merge(b, persistentBehaviour, created);
                }
                subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour monoBehaviour = global::RTSLTypeModel.Read((UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)a, b);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                a = monoBehaviour;
                continue;
            }
            if (num != 1030)
            {
            }
            else
            {
                if (a != null && !(a is UnityEngine.Battlehub.SL2.PersistentAnimator))
                {
                    UnityEngine.Battlehub.SL2.PersistentBehaviour persistentBehaviour = a;
                    UnityEngine.Battlehub.SL2.PersistentAnimator created = new UnityEngine.Battlehub.SL2.PersistentAnimator();
                    global::ProtoBuf.ProtoReader.NoteObject(created, b);
                    a = (UnityEngine.Battlehub.SL2.PersistentBehaviour)global::ProtoBuf.ProtoReader.Merge(b, persistentBehaviour, created);
                }
                subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                global::UnityEngine.Battlehub.SL2.PersistentAnimator animator = global::RTSLTypeModel.Read((UnityEngine.Battlehub.SL2.PersistentAnimator)a, b);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                a = animator;
                continue;
            }
            if (num != 1031)
            {
            }
            else
            {
                if (a != null && !(a is UnityEngine.Battlehub.SL2.PersistentCanvas))
                {
                    UnityEngine.Battlehub.SL2.PersistentBehaviour persistentBehaviour = a;
                    UnityEngine.Battlehub.SL2.PersistentCanvas created = new UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(created, b);
                    a = (UnityEngine.Battlehub.SL2.PersistentBehaviour)global::ProtoBuf.ProtoReader.Merge(b, persistentBehaviour, created);
                }
                subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                global::UnityEngine.Battlehub.SL2.PersistentCanvas canvas = global::RTSLTypeModel.Read((UnityEngine.Battlehub.SL2.PersistentCanvas)a, b);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                a = canvas;
                continue;
            }
            if (num != 1032)
            {
            }
            else
            {
                if (a != null && !(a is UnityEngine.Battlehub.SL2.PersistentSkybox))
                {
                    UnityEngine.Battlehub.SL2.PersistentBehaviour persistentBehaviour = a;
                    UnityEngine.Battlehub.SL2.PersistentSkybox created = new UnityEngine.Battlehub.SL2.PersistentSkybox();
                    global::ProtoBuf.ProtoReader.NoteObject(created, b);
                    a = (UnityEngine.Battlehub.SL2.PersistentBehaviour)global::ProtoBuf.ProtoReader.Merge(b, persistentBehaviour, created);
                }
                subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                global::UnityEngine.Battlehub.SL2.PersistentSkybox skybox = global::RTSLTypeModel.Read((UnityEngine.Battlehub.SL2.PersistentSkybox)a, b);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                a = skybox;
                continue;
            }
            // Field numbers with no branch, such as 1028 or 1029, create a plain behaviour if none
            // exists yet and are then skipped with SkipField.
            if (a == null)
            {
                UnityEngine.Battlehub.SL2.PersistentBehaviour obj14 = new UnityEngine.Battlehub.SL2.PersistentBehaviour();
                global::ProtoBuf.ProtoReader.NoteObject(obj14, b);
                a = obj14;
            }
            b.SkipField();
        }
        // With no fields at all the result is a new registered PersistentBehaviour, so the method
        // never returns null.
        if (a == null)
        {
            UnityEngine.Battlehub.SL2.PersistentBehaviour obj15 = new UnityEngine.Battlehub.SL2.PersistentBehaviour();
            global::ProtoBuf.ProtoReader.NoteObject(obj15, b);
            a = obj15;
        }
        return a;
    }
}
