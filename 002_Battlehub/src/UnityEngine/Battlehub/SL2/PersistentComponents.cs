/*
 * Declares persistent counterparts of scene components: animators, cameras, canvases, lights,
 * colliders, renderers, rigidbodies, rect transforms and skyboxes. The classes hold public fields
 * only and form a small hierarchy: behaviour types derive from PersistentBehaviour, which adds an
 * enabled flag to PersistentComponent, while colliders and renderers derive from
 * PersistentComponent directly and declare their own enabled field. Fields whose Unity counterpart
 * refers to another object, such as avatar, sharedMesh or sharedMaterials, are declared as long or
 * long[] instead of the object type, while vectors, colors and bounds use Persistent wrapper
 * types.
 */
using Battlehub.RTSL;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement.Battlehub.SL2;

namespace UnityEngine.Battlehub.SL2
{
    /// <summary>
    /// avatar and runtimeAnimatorController are longs rather than object fields, in line with the
    /// other long-typed references in this file.
    /// </summary>
    public class PersistentAnimator : PersistentBehaviour
    {
        public bool applyRootMotion;
        public long avatar;
        public AnimatorCullingMode cullingMode;
        public float feetPivotActive;
        public bool fireEvents;
        public bool keepAnimatorControllerStateOnDisable;
        public bool layersAffectMassCenter;
        public bool logWarnings;
        public float recorderStartTime;
        public float recorderStopTime;
        public PersistentVector3 rootPosition;
        public PersistentQuaternion rootRotation;
        public long runtimeAnimatorController;
        public float speed;
        public bool stabilizeFeet;
        public AnimatorUpdateMode updateMode;
    }

    /// <summary>
    /// Adds only the enabled flag; the animator, camera, canvas, light, MonoBehaviour and skybox
    /// counterparts inherit it from here.
    /// </summary>
    public class PersistentBehaviour : PersistentComponent
    {
        public bool enabled;
    }

    public class PersistentBoxCollider : PersistentCollider
    {
        public PersistentVector3 center;
        public PersistentVector3 size;
    }

    /// <summary>
    /// layerCullDistances is a float array, and scene is held as a PersistentScene value rather
    /// than as a long like the other references in this file.
    /// </summary>
    public class PersistentCamera : PersistentBehaviour
    {
        public bool allowDynamicResolution;
        public bool allowHDR;
        public bool allowMSAA;
        public PersistentColor backgroundColor;
        public CameraType cameraType;
        public CameraClearFlags clearFlags;
        public bool clearStencilAfterLightingPass;
        public int cullingMask;
        public float depth;
        public DepthTextureMode depthTextureMode;
        public int eventMask;
        public float farClipPlane;
        public float fieldOfView;
        public float focalLength;
        public bool forceIntoRenderTexture;
        public float[] layerCullDistances;
        public bool layerCullSpherical;
        public PersistentVector2 lensShift;
        public float nearClipPlane;
        public OpaqueSortMode opaqueSortMode;
        public bool orthographic;
        public float orthographicSize;
        public RenderingPath renderingPath;
        public PersistentScene scene;
        public PersistentVector2 sensorSize;
        public float stereoConvergence;
        public float stereoSeparation;
        public StereoTargetEyeMask stereoTargetEye;
        public int targetDisplay;
        public PersistentVector3 transparencySortAxis;
        public TransparencySortMode transparencySortMode;
        public bool useOcclusionCulling;
        public bool usePhysicalProperties;
    }

    /// <summary>
    /// worldCamera is a long, so the canvas keeps a number for its camera rather than a
    /// PersistentCamera instance.
    /// </summary>
    public class PersistentCanvas : PersistentBehaviour
    {
        public AdditionalCanvasShaderChannels additionalShaderChannels;
        public float normalizedSortingGridSize;
        public bool overridePixelPerfect;
        public bool overrideSorting;
        public bool pixelPerfect;
        public float planeDistance;
        public float referencePixelsPerUnit;
        public RenderMode renderMode;
        public float scaleFactor;
        public int sortingLayerID;
        public string sortingLayerName;
        public int sortingOrder;
        public int targetDisplay;
        public long worldCamera;
    }

    public class PersistentCapsuleCollider : PersistentCollider
    {
        public PersistentVector3 center;
        /// <summary>
        /// direction is a plain int; nothing in this class limits its range, so any value given is
        /// stored.
        /// </summary>
        public int direction;
        public float height;
        public float radius;
    }

    /// <summary>
    /// Base for the box, capsule, mesh and sphere collider classes. It derives from
    /// PersistentComponent, not PersistentBehaviour, so it declares its own enabled flag;
    /// sharedMaterial is a long.
    /// </summary>
    public class PersistentCollider : PersistentComponent
    {
        public float contactOffset;
        public bool enabled;
        public bool isTrigger;
        public long sharedMaterial;
    }

    /// <summary>
    /// cookie and flare are longs, bakingOutput uses a Persistent wrapper, and
    /// layerShadowCullDistances is a float array.
    /// </summary>
    public class PersistentLight : PersistentBehaviour
    {
        public PersistentLightBakingOutput bakingOutput;
        public float bounceIntensity;
        public PersistentColor color;
        public float colorTemperature;
        public long cookie;
        public float cookieSize;
        public int cullingMask;
        public long flare;
        public float intensity;
        public float[] layerShadowCullDistances;
        public LightShadowCasterMode lightShadowCasterMode;
        public float range;
        public LightRenderMode renderMode;
        public float shadowBias;
        public int shadowCustomResolution;
        public float shadowNearPlane;
        public float shadowNormalBias;
        public LightShadowResolution shadowResolution;
        public LightShadows shadows;
        public float shadowStrength;
        public float spotAngle;
        public LightType type;
    }

    public class PersistentMeshCollider : PersistentCollider
    {
        public bool convex;
        public MeshColliderCookingOptions cookingOptions;
        public long sharedMesh;
    }

    /// <summary>
    /// Holds only the mesh reference, as a long.
    /// </summary>
    public class PersistentMeshFilter : PersistentComponent
    {
        public long sharedMesh;
    }

    public class PersistentMeshRenderer : PersistentRenderer
    {
        public long additionalVertexStreams;
    }

    /// <summary>
    /// Adds nothing beyond the enabled flag inherited from PersistentBehaviour.
    /// </summary>
    public class PersistentMonoBehaviour : PersistentBehaviour
    {
    }

    /// <summary>
    /// Particle renderer settings on top of PersistentRenderer; mesh and trailMaterial are longs.
    /// </summary>
    public class PersistentParticleSystemRenderer : PersistentRenderer
    {
        public ParticleSystemRenderSpace alignment;
        public bool allowRoll;
        public float cameraVelocityScale;
        public bool enableGPUInstancing;
        public PersistentVector3 flip;
        public float lengthScale;
        public SpriteMaskInteraction maskInteraction;
        public float maxParticleSize;
        public long mesh;
        public float minParticleSize;
        public float normalDirection;
        public PersistentVector3 pivot;
        public ParticleSystemRenderMode renderMode;
        public float shadowBias;
        public float sortingFudge;
        public ParticleSystemSortMode sortMode;
        public long trailMaterial;
        public float velocityScale;
    }

    /// <summary>
    /// Extends PersistentTransform with rect layout values; anchoredPosition and anchoredPosition3D
    /// are stored as two separate fields.
    /// </summary>
    public class PersistentRectTransform : PersistentTransform
    {
        public PersistentVector2 anchoredPosition;
        public PersistentVector3 anchoredPosition3D;
        public PersistentVector2 anchorMax;
        public PersistentVector2 anchorMin;
        public PersistentVector2 offsetMax;
        public PersistentVector2 offsetMin;
        public PersistentVector2 pivot;
        public PersistentVector2 sizeDelta;
    }

    /// <summary>
    /// Shared base for the mesh, particle system, skinned mesh and sprite renderer classes. Like
    /// PersistentCollider it derives from PersistentComponent and declares its own enabled flag.
    /// </summary>
    public class PersistentRenderer : PersistentComponent
    {
        public bool allowOcclusionWhenDynamic;
        public bool enabled;
        public int lightmapIndex;
        public PersistentVector4 lightmapScaleOffset;
        public long lightProbeProxyVolumeOverride;
        public LightProbeUsage lightProbeUsage;
        public MotionVectorGenerationMode motionVectorGenerationMode;
        public long probeAnchor;
        public int realtimeLightmapIndex;
        public PersistentVector4 realtimeLightmapScaleOffset;
        public bool receiveShadows;
        public ReflectionProbeUsage reflectionProbeUsage;
        /// <summary>
        /// Unlike the int culling masks elsewhere in this file, this mask is declared as a uint.
        /// </summary>
        public uint renderingLayerMask;
        public ShadowCastingMode shadowCastingMode;
        /// <summary>
        /// Materials are held as an array of longs rather than object references.
        /// </summary>
        public long[] sharedMaterials;
        public int sortingLayerID;
        public string sortingLayerName;
        public int sortingOrder;
    }

    /// <summary>
    /// Stores position, rotation and both velocities alongside the physical settings, so motion
    /// state is kept as well as configuration.
    /// </summary>
    public class PersistentRigidbody : PersistentComponent
    {
        public float angularDrag;
        public PersistentVector3 angularVelocity;
        public PersistentVector3 centerOfMass;
        public CollisionDetectionMode collisionDetectionMode;
        public RigidbodyConstraints constraints;
        public bool detectCollisions;
        public float drag;
        public bool freezeRotation;
        public RigidbodyInterpolation interpolation;
        public bool isKinematic;
        public float mass;
        public float maxAngularVelocity;
        public float maxDepenetrationVelocity;
        public PersistentVector3 position;
        public PersistentQuaternion rotation;
        public float sleepThreshold;
        public int solverIterations;
        public int solverVelocityIterations;
        public bool useGravity;
        public PersistentVector3 velocity;
    }

    /// <summary>
    /// bones is a long array and rootBone a single long, so bone references are stored as numbers
    /// rather than transforms.
    /// </summary>
    public class PersistentSkinnedMeshRenderer : PersistentRenderer
    {
        public long[] bones;
        public PersistentBounds localBounds;
        public SkinQuality quality;
        public long rootBone;
        public long sharedMesh;
        public bool skinnedMotionVectors;
        public bool updateWhenOffscreen;
    }

    /// <summary>
    /// Holds only the skybox material, as a long.
    /// </summary>
    public class PersistentSkybox : PersistentBehaviour
    {
        public long material;
    }

    public class PersistentSphereCollider : PersistentCollider
    {
        public PersistentVector3 center;
        public float radius;
    }

    /// <summary>
    /// sprite is a long; color and size use Persistent wrapper types.
    /// </summary>
    public class PersistentSpriteRenderer : PersistentRenderer
    {
        public float adaptiveModeThreshold;
        public PersistentColor color;
        public SpriteDrawMode drawMode;
        public bool flipX;
        public bool flipY;
        public SpriteMaskInteraction maskInteraction;
        public PersistentVector2 size;
        public long sprite;
        public SpriteSortPoint spriteSortPoint;
        public SpriteTileMode tileMode;
    }
}
