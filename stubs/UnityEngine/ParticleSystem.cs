// Stand-in for the engine's ParticleSystem and its nested module and curve types, written from what the surrogates mirror.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public partial class ParticleSystem
    {
        public struct Burst
        {
            public ParticleSystem.MinMaxCurve count;
            public int cycleCount;
            public short maxCount;
            public short minCount;
            public float probability;
            public float repeatInterval;
            public float time;
        }

        /// <summary>
        /// Every module here is a struct of plain fields holding its own values. In the engine,
        /// module structs expose properties that read and write the live particle system, so
        /// setting a field on a copy here changes nothing else.
        /// </summary>
        public struct CollisionModule
        {
            public ParticleSystem.MinMaxCurve bounce;
            public float bounceMultiplier;
            public float colliderForce;
            public LayerMask collidesWith;
            public ParticleSystem.MinMaxCurve dampen;
            public float dampenMultiplier;
            public bool enabled;
            public bool enableDynamicColliders;
            public ParticleSystem.MinMaxCurve lifetimeLoss;
            public float lifetimeLossMultiplier;
            /// <summary>
            /// The engine's CollisionModule has no public plane array; planes are set and read
            /// through SetPlane and GetPlane as Transform values, while this stub stores them as
            /// longs.
            /// </summary>
            public long[] m_planes;
            public int maxCollisionShapes;
            public float maxKillSpeed;
            public float minKillSpeed;
            public ParticleSystemCollisionMode mode;
            public bool multiplyColliderForceByCollisionAngle;
            public bool multiplyColliderForceByParticleSize;
            public bool multiplyColliderForceByParticleSpeed;
            public ParticleSystemCollisionQuality quality;
            public float radiusScale;
            public bool sendCollisionMessages;
            public ParticleSystemCollisionType type;
            public float voxelSize;
        }

        public struct ColorBySpeedModule
        {
            public ParticleSystem.MinMaxGradient color;
            public bool enabled;
            public Vector2 range;
        }

        public struct ColorOverLifetimeModule
        {
            public ParticleSystem.MinMaxGradient color;
            public bool enabled;
        }

        public struct CustomDataModule
        {
            public bool enabled;
            public ParticleSystem.MinMaxGradient m_color1;
            public ParticleSystem.MinMaxGradient m_color2;
            public ParticleSystemCustomDataMode m_mode1;
            public ParticleSystemCustomDataMode m_mode2;
            public int m_vectorComponentCount1;
            public int m_vectorComponentCount2;
            /// <summary>
            /// The engine keeps custom data per stream behind SetMode, SetColor, SetVector and
            /// SetVectorComponentCount, not behind public numbered fields like these.
            /// </summary>
            public ParticleSystem.MinMaxCurve[] m_vectors1;
            public ParticleSystem.MinMaxCurve[] m_vectors2;
        }

        public struct EmissionModule
        {
            public int burstCount;
            public bool enabled;
            /// <summary>
            /// The engine exposes bursts through SetBursts and GetBursts rather than a public array
            /// field.
            /// </summary>
            public ParticleSystem.Burst[] m_bursts;
            public ParticleSystem.MinMaxCurve rateOverDistance;
            public float rateOverDistanceMultiplier;
            public ParticleSystem.MinMaxCurve rateOverTime;
            public float rateOverTimeMultiplier;
        }

        public struct ExternalForcesModule
        {
            public bool enabled;
            public ParticleSystemGameObjectFilter influenceFilter;
            public long[] m_influences;
            public float multiplier;
        }

        public struct ForceOverLifetimeModule
        {
            public bool enabled;
            public bool randomized;
            public ParticleSystemSimulationSpace space;
            public ParticleSystem.MinMaxCurve x;
            public float xMultiplier;
            public ParticleSystem.MinMaxCurve y;
            public float yMultiplier;
            public ParticleSystem.MinMaxCurve z;
            public float zMultiplier;
        }

        public struct InheritVelocityModule
        {
            public ParticleSystem.MinMaxCurve curve;
            public float curveMultiplier;
            public bool enabled;
            public ParticleSystemInheritVelocityMode mode;
        }

        public struct LightsModule
        {
            public bool alphaAffectsIntensity;
            public bool enabled;
            public ParticleSystem.MinMaxCurve intensity;
            public float intensityMultiplier;
            /// <summary>
            /// light is a long here, while the engine's property is a Light, just as MainModule's
            /// customSimulationSpace is a Transform there.
            /// </summary>
            public long light;
            public int maxLights;
            public ParticleSystem.MinMaxCurve range;
            public float rangeMultiplier;
            public float ratio;
            public bool sizeAffectsRange;
            public bool useParticleColor;
            public bool useRandomDistribution;
        }

        public struct LimitVelocityOverLifetimeModule
        {
            public float dampen;
            public ParticleSystem.MinMaxCurve drag;
            public float dragMultiplier;
            public bool enabled;
            public ParticleSystem.MinMaxCurve limit;
            public float limitMultiplier;
            public ParticleSystem.MinMaxCurve limitX;
            public float limitXMultiplier;
            public ParticleSystem.MinMaxCurve limitY;
            public float limitYMultiplier;
            public ParticleSystem.MinMaxCurve limitZ;
            public float limitZMultiplier;
            public bool multiplyDragByParticleSize;
            public bool multiplyDragByParticleVelocity;
            public bool separateAxes;
            public ParticleSystemSimulationSpace space;
        }

        public struct MainModule
        {
            public ParticleSystemCullingMode cullingMode;
            public long customSimulationSpace;
            public float duration;
            public ParticleSystemEmitterVelocityMode emitterVelocityMode;
            public float flipRotation;
            public ParticleSystem.MinMaxCurve gravityModifier;
            public float gravityModifierMultiplier;
            public bool loop;
            public int maxParticles;
            public bool playOnAwake;
            public bool prewarm;
            public Vector2 ringBufferLoopRange;
            public ParticleSystemRingBufferMode ringBufferMode;
            public ParticleSystemScalingMode scalingMode;
            public ParticleSystemSimulationSpace simulationSpace;
            public float simulationSpeed;
            public ParticleSystem.MinMaxGradient startColor;
            public ParticleSystem.MinMaxCurve startDelay;
            public float startDelayMultiplier;
            public ParticleSystem.MinMaxCurve startLifetime;
            public float startLifetimeMultiplier;
            public ParticleSystem.MinMaxCurve startRotation;
            public bool startRotation3D;
            public float startRotationMultiplier;
            public ParticleSystem.MinMaxCurve startRotationX;
            public float startRotationXMultiplier;
            public ParticleSystem.MinMaxCurve startRotationY;
            public float startRotationYMultiplier;
            public ParticleSystem.MinMaxCurve startRotationZ;
            public float startRotationZMultiplier;
            public ParticleSystem.MinMaxCurve startSize;
            public bool startSize3D;
            public float startSizeMultiplier;
            public ParticleSystem.MinMaxCurve startSizeX;
            public float startSizeXMultiplier;
            public ParticleSystem.MinMaxCurve startSizeY;
            public float startSizeYMultiplier;
            public ParticleSystem.MinMaxCurve startSizeZ;
            public float startSizeZMultiplier;
            public ParticleSystem.MinMaxCurve startSpeed;
            public float startSpeedMultiplier;
            public ParticleSystemStopAction stopAction;
            public bool useUnscaledTime;
        }

        public struct MinMaxCurve
        {
            public float constant;
            public float constantMax;
            public float constantMin;
            public AnimationCurve curve;
            public AnimationCurve curveMax;
            public AnimationCurve curveMin;
            public float curveMultiplier;
            public ParticleSystemCurveMode mode;
        }

        public struct MinMaxGradient
        {
            public Color color;
            public Color colorMax;
            public Color colorMin;
            public Gradient gradient;
            public Gradient gradientMax;
            public Gradient gradientMin;
            public ParticleSystemGradientMode mode;
        }

        public struct NoiseModule
        {
            public bool damping;
            public bool enabled;
            public float frequency;
            public int octaveCount;
            public float octaveMultiplier;
            public float octaveScale;
            public ParticleSystem.MinMaxCurve positionAmount;
            public ParticleSystemNoiseQuality quality;
            public ParticleSystem.MinMaxCurve remap;
            public bool remapEnabled;
            public float remapMultiplier;
            public ParticleSystem.MinMaxCurve remapX;
            public float remapXMultiplier;
            public ParticleSystem.MinMaxCurve remapY;
            public float remapYMultiplier;
            public ParticleSystem.MinMaxCurve remapZ;
            public float remapZMultiplier;
            public ParticleSystem.MinMaxCurve rotationAmount;
            public ParticleSystem.MinMaxCurve scrollSpeed;
            public float scrollSpeedMultiplier;
            public bool separateAxes;
            public ParticleSystem.MinMaxCurve sizeAmount;
            public ParticleSystem.MinMaxCurve strength;
            public float strengthMultiplier;
            public ParticleSystem.MinMaxCurve strengthX;
            public float strengthXMultiplier;
            public ParticleSystem.MinMaxCurve strengthY;
            public float strengthYMultiplier;
            public ParticleSystem.MinMaxCurve strengthZ;
            public float strengthZMultiplier;
        }

        public struct RotationBySpeedModule
        {
            public bool enabled;
            public Vector2 range;
            public bool separateAxes;
            public ParticleSystem.MinMaxCurve x;
            public float xMultiplier;
            public ParticleSystem.MinMaxCurve y;
            public float yMultiplier;
            public ParticleSystem.MinMaxCurve z;
            public float zMultiplier;
        }

        public struct RotationOverLifetimeModule
        {
            public bool enabled;
            public bool separateAxes;
            public ParticleSystem.MinMaxCurve x;
            public float xMultiplier;
            public ParticleSystem.MinMaxCurve y;
            public float yMultiplier;
            public ParticleSystem.MinMaxCurve z;
            public float zMultiplier;
        }

        public struct ShapeModule
        {
            public bool alignToDirection;
            public float angle;
            public float arc;
            public ParticleSystemShapeMultiModeValue arcMode;
            public ParticleSystem.MinMaxCurve arcSpeed;
            public float arcSpeedMultiplier;
            public float arcSpread;
            public Vector3 boxThickness;
            public float donutRadius;
            public bool enabled;
            public float length;
            /// <summary>
            /// mesh, meshRenderer, skinnedMeshRenderer, sprite, spriteRenderer and texture are
            /// longs in this stub. The engine types them as Mesh, MeshRenderer,
            /// SkinnedMeshRenderer, Sprite, SpriteRenderer and Texture2D.
            /// </summary>
            public long mesh;
            public int meshMaterialIndex;
            public long meshRenderer;
            public ParticleSystemMeshShapeType meshShapeType;
            public ParticleSystemShapeMultiModeValue meshSpawnMode;
            public ParticleSystem.MinMaxCurve meshSpawnSpeed;
            public float meshSpawnSpeedMultiplier;
            public float meshSpawnSpread;
            public float normalOffset;
            public Vector3 position;
            public float radius;
            public ParticleSystemShapeMultiModeValue radiusMode;
            public ParticleSystem.MinMaxCurve radiusSpeed;
            public float radiusSpeedMultiplier;
            public float radiusSpread;
            public float radiusThickness;
            public float randomDirectionAmount;
            public float randomPositionAmount;
            public Vector3 rotation;
            public Vector3 scale;
            public ParticleSystemShapeType shapeType;
            public long skinnedMeshRenderer;
            public float sphericalDirectionAmount;
            public long sprite;
            public long spriteRenderer;
            public long texture;
            public bool textureAlphaAffectsParticles;
            public bool textureBilinearFiltering;
            public ParticleSystemShapeTextureChannel textureClipChannel;
            public float textureClipThreshold;
            public bool textureColorAffectsParticles;
            public int textureUVChannel;
            public bool useMeshColors;
            public bool useMeshMaterialIndex;
        }

        public struct SizeBySpeedModule
        {
            public bool enabled;
            public Vector2 range;
            public bool separateAxes;
            public ParticleSystem.MinMaxCurve size;
            public float sizeMultiplier;
            public ParticleSystem.MinMaxCurve x;
            public float xMultiplier;
            public ParticleSystem.MinMaxCurve y;
            public float yMultiplier;
            public ParticleSystem.MinMaxCurve z;
            public float zMultiplier;
        }

        public struct SizeOverLifetimeModule
        {
            public bool enabled;
            public bool separateAxes;
            public ParticleSystem.MinMaxCurve size;
            public float sizeMultiplier;
            public ParticleSystem.MinMaxCurve x;
            public float xMultiplier;
            public ParticleSystem.MinMaxCurve y;
            public float yMultiplier;
            public ParticleSystem.MinMaxCurve z;
            public float zMultiplier;
        }

        public struct SubEmittersModule
        {
            public bool enabled;
            public float[] m_subEmitProbability;
            public ParticleSystemSubEmitterProperties[] m_subProperties;
            /// <summary>
            /// The engine has no public sub-emitter arrays; sub-emitters are added and read through
            /// methods such as AddSubEmitter and GetSubEmitterSystem.
            /// </summary>
            public long[] m_subSystems;
            public ParticleSystemSubEmitterType[] m_subTypes;
        }

        public struct TextureSheetAnimationModule
        {
            public ParticleSystemAnimationType animation;
            public int cycleCount;
            public bool enabled;
            public float fps;
            public ParticleSystem.MinMaxCurve frameOverTime;
            public float frameOverTimeMultiplier;
            /// <summary>
            /// The engine uses AddSprite and GetSprite instead of a public sprite array.
            /// </summary>
            public long[] m_sprites;
            public ParticleSystemAnimationMode mode;
            public int numTilesX;
            public int numTilesY;
            public int rowIndex;
            public Vector2 speedRange;
            public ParticleSystem.MinMaxCurve startFrame;
            public float startFrameMultiplier;
            public ParticleSystemAnimationTimeMode timeMode;
            public bool useRandomRow;
            public UVChannelFlags uvChannelMask;
        }

        public struct TrailModule
        {
            public bool attachRibbonsToTransform;
            public ParticleSystem.MinMaxGradient colorOverLifetime;
            public ParticleSystem.MinMaxGradient colorOverTrail;
            public bool dieWithParticles;
            public bool enabled;
            public bool generateLightingData;
            public bool inheritParticleColor;
            public ParticleSystem.MinMaxCurve lifetime;
            public float lifetimeMultiplier;
            public float minVertexDistance;
            public ParticleSystemTrailMode mode;
            public float ratio;
            public int ribbonCount;
            public float shadowBias;
            public bool sizeAffectsLifetime;
            public bool sizeAffectsWidth;
            public bool splitSubEmitterRibbons;
            public ParticleSystemTrailTextureMode textureMode;
            public ParticleSystem.MinMaxCurve widthOverTrail;
            public float widthOverTrailMultiplier;
            public bool worldSpace;
        }

        public struct TriggerModule
        {
            public bool enabled;
            public ParticleSystemOverlapAction enter;
            public ParticleSystemOverlapAction exit;
            public ParticleSystemOverlapAction inside;
            /// <summary>
            /// The engine reaches trigger colliders through SetCollider and GetCollider rather than
            /// a public array.
            /// </summary>
            public long[] m_colliders;
            public ParticleSystemOverlapAction outside;
            public float radiusScale;
        }

        public struct VelocityOverLifetimeModule
        {
            public bool enabled;
            public ParticleSystem.MinMaxCurve orbitalOffsetX;
            public float orbitalOffsetXMultiplier;
            public ParticleSystem.MinMaxCurve orbitalOffsetY;
            public float orbitalOffsetYMultiplier;
            public ParticleSystem.MinMaxCurve orbitalOffsetZ;
            public float orbitalOffsetZMultiplier;
            public ParticleSystem.MinMaxCurve orbitalX;
            public float orbitalXMultiplier;
            public ParticleSystem.MinMaxCurve orbitalY;
            public float orbitalYMultiplier;
            public ParticleSystem.MinMaxCurve orbitalZ;
            public float orbitalZMultiplier;
            public ParticleSystem.MinMaxCurve radial;
            public float radialMultiplier;
            public ParticleSystemSimulationSpace space;
            public ParticleSystem.MinMaxCurve speedModifier;
            public float speedModifierMultiplier;
            public ParticleSystem.MinMaxCurve x;
            public float xMultiplier;
            public ParticleSystem.MinMaxCurve y;
            public float yMultiplier;
            public ParticleSystem.MinMaxCurve z;
            public float zMultiplier;
        }
    }
}
