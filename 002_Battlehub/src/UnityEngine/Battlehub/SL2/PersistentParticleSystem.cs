/*
 * Converts particle system settings to and from persistent surrogate classes.
 * PersistentParticleSystem groups one surrogate per module plus the seed and time, and
 * PersistentParticleSystemForceField holds force field settings; neither has operators. Each
 * nested surrogate class has a pair of conversion operators: one builds the ParticleSystem type
 * field by field and returns that type's default when the surrogate is null, the other builds a
 * new surrogate from a ParticleSystem value. Module operators delegate curve and gradient fields
 * to the MinMaxCurve and MinMaxGradient surrogates, so a null curve or gradient surrogate comes
 * back as a default value.
 */
using Battlehub.RTSL;
using UnityEngine.Rendering;

namespace UnityEngine.Battlehub.SL2
{
    /// <summary>
    /// Holds one surrogate per particle system module plus randomSeed, time and useAutoRandomSeed.
    /// It has no conversion operators of its own; each module field is turned into its
    /// ParticleSystem type through that module class's operators below, and a null module field
    /// converts to that module's default value.
    /// </summary>
    public class PersistentParticleSystem : PersistentComponent
    {
        public PersistentParticleSystemNestedCollisionModule m_collisionModule;
        public PersistentParticleSystemNestedColorBySpeedModule m_colorBySpeedModule;
        public PersistentParticleSystemNestedColorOverLifetimeModule m_colorOverLifetimeModule;
        public PersistentParticleSystemNestedCustomDataModule m_customDataModule;
        public PersistentParticleSystemNestedEmissionModule m_emissonModule;
        public PersistentParticleSystemNestedExternalForcesModule m_externalForcesModule;
        public PersistentParticleSystemNestedForceOverLifetimeModule m_forceOverlifeTimeModule;
        public PersistentParticleSystemNestedInheritVelocityModule m_inheritVelocityModule;
        public PersistentParticleSystemNestedLightsModule m_lightsModule;
        public PersistentParticleSystemNestedLimitVelocityOverLifetimeModule m_limitVelocityOverLifetimeModule;
        public PersistentParticleSystemNestedMainModule m_mainModule;
        public PersistentParticleSystemNestedNoiseModule m_noiseModule;
        public PersistentParticleSystemNestedRotationBySpeedModule m_rotationBySpeedModule;
        public PersistentParticleSystemNestedRotationOverLifetimeModule m_rotationOverlifetimeModule;
        public PersistentParticleSystemNestedShapeModule m_shapeModule;
        public PersistentParticleSystemNestedSizeBySpeedModule m_sizeBySpeedModule;
        public PersistentParticleSystemNestedSizeOverLifetimeModule m_sizeOverlifeTimeModule;
        public PersistentParticleSystemNestedSubEmittersModule m_subEmittersModule;
        public PersistentParticleSystemNestedTextureSheetAnimationModule m_textureSheetAnimationModule;
        public PersistentParticleSystemNestedTrailModule m_trialModule;
        public PersistentParticleSystemNestedTriggerModule m_triggerModule;
        public PersistentParticleSystemNestedVelocityOverLifetimeModule m_velocityOverLifetimeModule;
        /// <summary>
        /// randomSeed is a uint, so no negative seed can be stored; useAutoRandomSeed is kept
        /// beside it as a separate flag.
        /// </summary>
        public uint randomSeed;
        public float time;
        public bool useAutoRandomSeed;
    }

    /// <summary>
    /// Force field settings without conversion operators. Direction, drag, gravity, rotation and
    /// vector field strengths are MinMaxCurve surrogates, while startRange, endRange, length and
    /// gravityFocus are plain floats and vectorField is a long.
    /// </summary>
    public class PersistentParticleSystemForceField : PersistentComponent
    {
        public PersistentParticleSystemNestedMinMaxCurve directionX;
        public PersistentParticleSystemNestedMinMaxCurve directionY;
        public PersistentParticleSystemNestedMinMaxCurve directionZ;
        public PersistentParticleSystemNestedMinMaxCurve drag;
        public float endRange;
        public PersistentParticleSystemNestedMinMaxCurve gravity;
        public float gravityFocus;
        public float length;
        public bool multiplyDragByParticleSize;
        public bool multiplyDragByParticleVelocity;
        public PersistentParticleSystemNestedMinMaxCurve rotationAttraction;
        /// <summary>
        /// rotationRandomness is a two-component value held in a PersistentVector2.
        /// </summary>
        public PersistentVector2 rotationRandomness;
        public PersistentParticleSystemNestedMinMaxCurve rotationSpeed;
        public ParticleSystemForceFieldShape shape;
        public float startRange;
        public long vectorField;
        public PersistentParticleSystemNestedMinMaxCurve vectorFieldAttraction;
        public PersistentParticleSystemNestedMinMaxCurve vectorFieldSpeed;
    }

    /// <summary>
    /// Surrogate for ParticleSystem.Burst: a count curve, cycle count, min and max counts,
    /// probability, repeat interval and time. count is itself a MinMaxCurve surrogate, so each
    /// burst conversion also runs that curve's conversion.
    /// </summary>
    public class PersistentParticleSystemNestedBurst
    {
        public PersistentParticleSystemNestedMinMaxCurve count;
        public int cycleCount;
        /// <summary>
        /// minCount and maxCount are declared as short, so only values in -32768..32767 can be held
        /// here.
        /// </summary>
        public short maxCount;
        public short minCount;
        public float probability;
        public float repeatInterval;
        public float time;

        /// <summary>
        /// Builds a Burst from the surrogate, field by field. Example: a surrogate with cycleCount
        /// 3, time 1.5 and count null gives a Burst with cycleCount 3, time 1.5 and a default
        /// MinMaxCurve count, because the count conversion has its own null guard.
        /// </summary>
        public static explicit operator ParticleSystem.Burst(PersistentParticleSystemNestedBurst surrogate)
        {
            // Without this guard every read below would throw on a null surrogate; instead the
            // caller gets default(ParticleSystem.Burst).
            if (surrogate == null)
            {
                return default(ParticleSystem.Burst);
            }
            // A fresh Burst is started from its parameterless constructor and then filled; any
            // member not assigned below keeps what that constructor gives.
            ParticleSystem.Burst obj = new ParticleSystem.Burst();
            // Goes through PersistentParticleSystemNestedMinMaxCurve's explicit operator, which
            // rebuilds count from its stored constants, curves, multiplier and mode.
            obj.count = (ParticleSystem.MinMaxCurve)surrogate.count;
            obj.cycleCount = surrogate.cycleCount;
            obj.maxCount = surrogate.maxCount;
            obj.minCount = surrogate.minCount;
            obj.probability = surrogate.probability;
            obj.repeatInterval = surrogate.repeatInterval;
            obj.time = surrogate.time;
            return obj;
        }

        /// <summary>
        /// Builds a new surrogate from a Burst. There is no null check on obj; every listed member
        /// is read, and count is wrapped in a fresh MinMaxCurve surrogate.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedBurst(ParticleSystem.Burst obj)
        {
            PersistentParticleSystemNestedBurst surrogate = new PersistentParticleSystemNestedBurst();
            surrogate.count = (PersistentParticleSystemNestedMinMaxCurve)obj.count;
            surrogate.cycleCount = obj.cycleCount;
            surrogate.maxCount = obj.maxCount;
            surrogate.minCount = obj.minCount;
            surrogate.probability = obj.probability;
            surrogate.repeatInterval = obj.repeatInterval;
            surrogate.time = obj.time;
            return surrogate;
        }
    }

    /// <summary>
    /// Collision module surrogate. bounce, dampen and lifetimeLoss are MinMaxCurve surrogates each
    /// paired with a float multiplier, collidesWith is a PersistentLayerMask, m_planes is a long
    /// array, and the remaining fields are kill speeds, force flags, quality, mode, type and sizes.
    /// </summary>
    public class PersistentParticleSystemNestedCollisionModule
    {
        public PersistentParticleSystemNestedMinMaxCurve bounce;
        public float bounceMultiplier;
        public float colliderForce;
        public PersistentLayerMask collidesWith;
        public PersistentParticleSystemNestedMinMaxCurve dampen;
        public float dampenMultiplier;
        public bool enabled;
        public bool enableDynamicColliders;
        public PersistentParticleSystemNestedMinMaxCurve lifetimeLoss;
        public float lifetimeLossMultiplier;
        /// <summary>
        /// m_planes is typed long[] and is assigned directly in both operators, with no per-element
        /// conversion.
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

        /// <summary>
        /// Builds a CollisionModule from the surrogate. Curve fields pass through the MinMaxCurve
        /// operator and collidesWith through the LayerMask cast; every other field is assigned as
        /// it stands, in declaration order.
        /// </summary>
        public static explicit operator ParticleSystem.CollisionModule(PersistentParticleSystemNestedCollisionModule surrogate)
        {
            // A null surrogate yields default(ParticleSystem.CollisionModule) instead of a null
            // reference error from the reads below.
            if (surrogate == null)
            {
                return default(ParticleSystem.CollisionModule);
            }
            ParticleSystem.CollisionModule obj = new ParticleSystem.CollisionModule();
            obj.bounce = (ParticleSystem.MinMaxCurve)surrogate.bounce;
            obj.bounceMultiplier = surrogate.bounceMultiplier;
            obj.colliderForce = surrogate.colliderForce;
            // Uses PersistentLayerMask's explicit conversion to LayerMask.
            obj.collidesWith = (LayerMask)surrogate.collidesWith;
            obj.dampen = (ParticleSystem.MinMaxCurve)surrogate.dampen;
            obj.dampenMultiplier = surrogate.dampenMultiplier;
            obj.enabled = surrogate.enabled;
            obj.enableDynamicColliders = surrogate.enableDynamicColliders;
            obj.lifetimeLoss = (ParticleSystem.MinMaxCurve)surrogate.lifetimeLoss;
            obj.lifetimeLossMultiplier = surrogate.lifetimeLossMultiplier;
            obj.m_planes = surrogate.m_planes;
            obj.maxCollisionShapes = surrogate.maxCollisionShapes;
            obj.maxKillSpeed = surrogate.maxKillSpeed;
            obj.minKillSpeed = surrogate.minKillSpeed;
            obj.mode = surrogate.mode;
            obj.multiplyColliderForceByCollisionAngle = surrogate.multiplyColliderForceByCollisionAngle;
            obj.multiplyColliderForceByParticleSize = surrogate.multiplyColliderForceByParticleSize;
            obj.multiplyColliderForceByParticleSpeed = surrogate.multiplyColliderForceByParticleSpeed;
            obj.quality = surrogate.quality;
            obj.radiusScale = surrogate.radiusScale;
            obj.sendCollisionMessages = surrogate.sendCollisionMessages;
            obj.type = surrogate.type;
            obj.voxelSize = surrogate.voxelSize;
            return obj;
        }

        /// <summary>
        /// Builds a new surrogate from a CollisionModule with no null check; bounce, dampen and
        /// lifetimeLoss become new MinMaxCurve surrogates and collidesWith becomes a
        /// PersistentLayerMask.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedCollisionModule(ParticleSystem.CollisionModule obj)
        {
            PersistentParticleSystemNestedCollisionModule surrogate = new PersistentParticleSystemNestedCollisionModule();
            surrogate.bounce = (PersistentParticleSystemNestedMinMaxCurve)obj.bounce;
            surrogate.bounceMultiplier = obj.bounceMultiplier;
            surrogate.colliderForce = obj.colliderForce;
            surrogate.collidesWith = (PersistentLayerMask)obj.collidesWith;
            surrogate.dampen = (PersistentParticleSystemNestedMinMaxCurve)obj.dampen;
            surrogate.dampenMultiplier = obj.dampenMultiplier;
            surrogate.enabled = obj.enabled;
            surrogate.enableDynamicColliders = obj.enableDynamicColliders;
            surrogate.lifetimeLoss = (PersistentParticleSystemNestedMinMaxCurve)obj.lifetimeLoss;
            surrogate.lifetimeLossMultiplier = obj.lifetimeLossMultiplier;
            surrogate.m_planes = obj.m_planes;
            surrogate.maxCollisionShapes = obj.maxCollisionShapes;
            surrogate.maxKillSpeed = obj.maxKillSpeed;
            surrogate.minKillSpeed = obj.minKillSpeed;
            surrogate.mode = obj.mode;
            surrogate.multiplyColliderForceByCollisionAngle = obj.multiplyColliderForceByCollisionAngle;
            surrogate.multiplyColliderForceByParticleSize = obj.multiplyColliderForceByParticleSize;
            surrogate.multiplyColliderForceByParticleSpeed = obj.multiplyColliderForceByParticleSpeed;
            surrogate.quality = obj.quality;
            surrogate.radiusScale = obj.radiusScale;
            surrogate.sendCollisionMessages = obj.sendCollisionMessages;
            surrogate.type = obj.type;
            surrogate.voxelSize = obj.voxelSize;
            return surrogate;
        }
    }

    /// <summary>
    /// Color by speed surrogate: a MinMaxGradient surrogate, the enabled flag and the speed range
    /// held as a PersistentVector2.
    /// </summary>
    public class PersistentParticleSystemNestedColorBySpeedModule
    {
        public PersistentParticleSystemNestedMinMaxGradient color;
        public bool enabled;
        public PersistentVector2 range;

        /// <summary>
        /// Converts color through the MinMaxGradient operator and range through the Vector2 cast.
        /// Example: a surrogate with enabled true, color null and range (1, 10) gives enabled true,
        /// a default MinMaxGradient and range (1, 10).
        /// </summary>
        public static explicit operator ParticleSystem.ColorBySpeedModule(PersistentParticleSystemNestedColorBySpeedModule surrogate)
        {
            // Null gives default(ParticleSystem.ColorBySpeedModule) so a module that was never
            // stored still converts.
            if (surrogate == null)
            {
                return default(ParticleSystem.ColorBySpeedModule);
            }
            ParticleSystem.ColorBySpeedModule obj = new ParticleSystem.ColorBySpeedModule();
            obj.color = (ParticleSystem.MinMaxGradient)surrogate.color;
            obj.enabled = surrogate.enabled;
            obj.range = (Vector2)surrogate.range;
            return obj;
        }

        /// <summary>
        /// Reverse conversion with no null check; color becomes a new MinMaxGradient surrogate and
        /// range a PersistentVector2.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedColorBySpeedModule(ParticleSystem.ColorBySpeedModule obj)
        {
            PersistentParticleSystemNestedColorBySpeedModule surrogate = new PersistentParticleSystemNestedColorBySpeedModule();
            surrogate.color = (PersistentParticleSystemNestedMinMaxGradient)obj.color;
            surrogate.enabled = obj.enabled;
            surrogate.range = (PersistentVector2)obj.range;
            return surrogate;
        }
    }

    /// <summary>
    /// Color over lifetime surrogate holding only a gradient and the enabled flag.
    /// </summary>
    public class PersistentParticleSystemNestedColorOverLifetimeModule
    {
        public PersistentParticleSystemNestedMinMaxGradient color;
        public bool enabled;

        /// <summary>
        /// Copies enabled and converts color through the MinMaxGradient operator, which itself
        /// returns a default gradient when color is null.
        /// </summary>
        public static explicit operator ParticleSystem.ColorOverLifetimeModule(PersistentParticleSystemNestedColorOverLifetimeModule surrogate)
        {
            // Null returns default(ParticleSystem.ColorOverLifetimeModule).
            if (surrogate == null)
            {
                return default(ParticleSystem.ColorOverLifetimeModule);
            }
            ParticleSystem.ColorOverLifetimeModule obj = new ParticleSystem.ColorOverLifetimeModule();
            obj.color = (ParticleSystem.MinMaxGradient)surrogate.color;
            obj.enabled = surrogate.enabled;
            return obj;
        }

        /// <summary>
        /// Creates a new surrogate and wraps obj.color in a new MinMaxGradient surrogate; obj is
        /// not null-checked.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedColorOverLifetimeModule(ParticleSystem.ColorOverLifetimeModule obj)
        {
            PersistentParticleSystemNestedColorOverLifetimeModule surrogate = new PersistentParticleSystemNestedColorOverLifetimeModule();
            surrogate.color = (PersistentParticleSystemNestedMinMaxGradient)obj.color;
            surrogate.enabled = obj.enabled;
            return surrogate;
        }
    }

    /// <summary>
    /// Custom data surrogate whose gradients and curve arrays are declared with the ParticleSystem
    /// types themselves, not Persistent surrogates. Each of the two slots has a mode, a vector
    /// component count, a curve array and a color, and both operators move every field by plain
    /// assignment with no nested conversion.
    /// </summary>
    public class PersistentParticleSystemNestedCustomDataModule
    {
        public bool enabled;
        public ParticleSystem.MinMaxGradient m_color1;
        public ParticleSystem.MinMaxGradient m_color2;
        public ParticleSystemCustomDataMode m_mode1;
        public ParticleSystemCustomDataMode m_mode2;
        public int m_vectorComponentCount1;
        public int m_vectorComponentCount2;
        /// <summary>
        /// m_vectors1 and m_vectors2 are arrays of ParticleSystem.MinMaxCurve, so their elements do
        /// not pass through PersistentParticleSystemNestedMinMaxCurve.
        /// </summary>
        public ParticleSystem.MinMaxCurve[] m_vectors1;
        public ParticleSystem.MinMaxCurve[] m_vectors2;

        /// <summary>
        /// Assigns each field straight across in declaration order; no nested operator is called.
        /// </summary>
        public static explicit operator ParticleSystem.CustomDataModule(PersistentParticleSystemNestedCustomDataModule surrogate)
        {
            // Null gives default(ParticleSystem.CustomDataModule).
            if (surrogate == null)
            {
                return default(ParticleSystem.CustomDataModule);
            }
            ParticleSystem.CustomDataModule obj = new ParticleSystem.CustomDataModule();
            obj.enabled = surrogate.enabled;
            obj.m_color1 = surrogate.m_color1;
            obj.m_color2 = surrogate.m_color2;
            obj.m_mode1 = surrogate.m_mode1;
            obj.m_mode2 = surrogate.m_mode2;
            obj.m_vectorComponentCount1 = surrogate.m_vectorComponentCount1;
            obj.m_vectorComponentCount2 = surrogate.m_vectorComponentCount2;
            obj.m_vectors1 = surrogate.m_vectors1;
            obj.m_vectors2 = surrogate.m_vectors2;
            return obj;
        }

        /// <summary>
        /// Fills a new surrogate by direct assignment of all nine fields; obj is not null-checked.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedCustomDataModule(ParticleSystem.CustomDataModule obj)
        {
            PersistentParticleSystemNestedCustomDataModule surrogate = new PersistentParticleSystemNestedCustomDataModule();
            surrogate.enabled = obj.enabled;
            surrogate.m_color1 = obj.m_color1;
            surrogate.m_color2 = obj.m_color2;
            surrogate.m_mode1 = obj.m_mode1;
            surrogate.m_mode2 = obj.m_mode2;
            surrogate.m_vectorComponentCount1 = obj.m_vectorComponentCount1;
            surrogate.m_vectorComponentCount2 = obj.m_vectorComponentCount2;
            surrogate.m_vectors1 = obj.m_vectors1;
            surrogate.m_vectors2 = obj.m_vectors2;
            return surrogate;
        }
    }

    /// <summary>
    /// Emission surrogate: rateOverTime and rateOverDistance curves with multipliers, the enabled
    /// flag, burstCount and m_bursts. m_bursts is declared as ParticleSystem.Burst[] and is
    /// assigned without conversion in both operators.
    /// </summary>
    public class PersistentParticleSystemNestedEmissionModule
    {
        /// <summary>
        /// burstCount and m_bursts are copied independently; nothing in this class ties the count
        /// to the array length.
        /// </summary>
        public int burstCount;
        public bool enabled;
        public ParticleSystem.Burst[] m_bursts;
        public PersistentParticleSystemNestedMinMaxCurve rateOverDistance;
        public float rateOverDistanceMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve rateOverTime;
        public float rateOverTimeMultiplier;

        /// <summary>
        /// The two rate curves pass through the MinMaxCurve operator while burstCount, enabled,
        /// m_bursts and the multipliers are assigned directly. Example: burstCount 2, a two-entry
        /// m_bursts and rateOverTime null give burstCount 2, m_bursts from the surrogate and a
        /// default rateOverTime.
        /// </summary>
        public static explicit operator ParticleSystem.EmissionModule(PersistentParticleSystemNestedEmissionModule surrogate)
        {
            // Null returns default(ParticleSystem.EmissionModule).
            if (surrogate == null)
            {
                return default(ParticleSystem.EmissionModule);
            }
            ParticleSystem.EmissionModule obj = new ParticleSystem.EmissionModule();
            obj.burstCount = surrogate.burstCount;
            obj.enabled = surrogate.enabled;
            obj.m_bursts = surrogate.m_bursts;
            obj.rateOverDistance = (ParticleSystem.MinMaxCurve)surrogate.rateOverDistance;
            obj.rateOverDistanceMultiplier = surrogate.rateOverDistanceMultiplier;
            obj.rateOverTime = (ParticleSystem.MinMaxCurve)surrogate.rateOverTime;
            obj.rateOverTimeMultiplier = surrogate.rateOverTimeMultiplier;
            return obj;
        }

        /// <summary>
        /// Builds a new surrogate from an EmissionModule without a null check, wrapping both rate
        /// curves in new MinMaxCurve surrogates.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedEmissionModule(ParticleSystem.EmissionModule obj)
        {
            PersistentParticleSystemNestedEmissionModule surrogate = new PersistentParticleSystemNestedEmissionModule();
            surrogate.burstCount = obj.burstCount;
            surrogate.enabled = obj.enabled;
            surrogate.m_bursts = obj.m_bursts;
            surrogate.rateOverDistance = (PersistentParticleSystemNestedMinMaxCurve)obj.rateOverDistance;
            surrogate.rateOverDistanceMultiplier = obj.rateOverDistanceMultiplier;
            surrogate.rateOverTime = (PersistentParticleSystemNestedMinMaxCurve)obj.rateOverTime;
            surrogate.rateOverTimeMultiplier = obj.rateOverTimeMultiplier;
            return surrogate;
        }
    }

    /// <summary>
    /// External forces surrogate: enabled, an influence filter, a multiplier and m_influences as a
    /// long array. No field needs a nested conversion, so both operators assign all four fields
    /// directly.
    /// </summary>
    public class PersistentParticleSystemNestedExternalForcesModule
    {
        public bool enabled;
        public ParticleSystemGameObjectFilter influenceFilter;
        public long[] m_influences;
        public float multiplier;

        /// <summary>
        /// Null yields default(ParticleSystem.ExternalForcesModule); otherwise the four fields are
        /// set in declaration order.
        /// </summary>
        public static explicit operator ParticleSystem.ExternalForcesModule(PersistentParticleSystemNestedExternalForcesModule surrogate)
        {
            if (surrogate == null)
            {
                return default(ParticleSystem.ExternalForcesModule);
            }
            ParticleSystem.ExternalForcesModule obj = new ParticleSystem.ExternalForcesModule();
            obj.enabled = surrogate.enabled;
            obj.influenceFilter = surrogate.influenceFilter;
            obj.m_influences = surrogate.m_influences;
            obj.multiplier = surrogate.multiplier;
            return obj;
        }

        /// <summary>
        /// Creates a surrogate from obj with no null check.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedExternalForcesModule(ParticleSystem.ExternalForcesModule obj)
        {
            PersistentParticleSystemNestedExternalForcesModule surrogate = new PersistentParticleSystemNestedExternalForcesModule();
            surrogate.enabled = obj.enabled;
            surrogate.influenceFilter = obj.influenceFilter;
            surrogate.m_influences = obj.m_influences;
            surrogate.multiplier = obj.multiplier;
            return surrogate;
        }
    }

    /// <summary>
    /// Force over lifetime surrogate: one MinMaxCurve surrogate and one float multiplier per axis,
    /// plus enabled, randomized and the simulation space.
    /// </summary>
    public class PersistentParticleSystemNestedForceOverLifetimeModule
    {
        public bool enabled;
        public bool randomized;
        public ParticleSystemSimulationSpace space;
        public PersistentParticleSystemNestedMinMaxCurve x;
        public float xMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve y;
        public float yMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve z;
        public float zMultiplier;

        /// <summary>
        /// Each axis curve goes through the MinMaxCurve operator and is followed by its multiplier;
        /// enabled, randomized and space are assigned directly.
        /// </summary>
        public static explicit operator ParticleSystem.ForceOverLifetimeModule(PersistentParticleSystemNestedForceOverLifetimeModule surrogate)
        {
            // Null returns default(ParticleSystem.ForceOverLifetimeModule) instead of reading
            // fields from a null reference.
            if (surrogate == null)
            {
                return default(ParticleSystem.ForceOverLifetimeModule);
            }
            ParticleSystem.ForceOverLifetimeModule obj = new ParticleSystem.ForceOverLifetimeModule();
            obj.enabled = surrogate.enabled;
            obj.randomized = surrogate.randomized;
            obj.space = surrogate.space;
            obj.x = (ParticleSystem.MinMaxCurve)surrogate.x;
            obj.xMultiplier = surrogate.xMultiplier;
            obj.y = (ParticleSystem.MinMaxCurve)surrogate.y;
            obj.yMultiplier = surrogate.yMultiplier;
            obj.z = (ParticleSystem.MinMaxCurve)surrogate.z;
            obj.zMultiplier = surrogate.zMultiplier;
            return obj;
        }

        /// <summary>
        /// Reverse conversion without a null check; x, y and z each become a new MinMaxCurve
        /// surrogate.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedForceOverLifetimeModule(ParticleSystem.ForceOverLifetimeModule obj)
        {
            PersistentParticleSystemNestedForceOverLifetimeModule surrogate = new PersistentParticleSystemNestedForceOverLifetimeModule();
            surrogate.enabled = obj.enabled;
            surrogate.randomized = obj.randomized;
            surrogate.space = obj.space;
            surrogate.x = (PersistentParticleSystemNestedMinMaxCurve)obj.x;
            surrogate.xMultiplier = obj.xMultiplier;
            surrogate.y = (PersistentParticleSystemNestedMinMaxCurve)obj.y;
            surrogate.yMultiplier = obj.yMultiplier;
            surrogate.z = (PersistentParticleSystemNestedMinMaxCurve)obj.z;
            surrogate.zMultiplier = obj.zMultiplier;
            return surrogate;
        }
    }

    /// <summary>
    /// Inherit velocity surrogate: a curve with its multiplier, the enabled flag and the inherit
    /// mode.
    /// </summary>
    public class PersistentParticleSystemNestedInheritVelocityModule
    {
        public PersistentParticleSystemNestedMinMaxCurve curve;
        public float curveMultiplier;
        public bool enabled;
        public ParticleSystemInheritVelocityMode mode;

        /// <summary>
        /// Returns default(ParticleSystem.InheritVelocityModule) for null; otherwise curve goes
        /// through the MinMaxCurve operator and the other three fields are assigned.
        /// </summary>
        public static explicit operator ParticleSystem.InheritVelocityModule(PersistentParticleSystemNestedInheritVelocityModule surrogate)
        {
            if (surrogate == null)
            {
                return default(ParticleSystem.InheritVelocityModule);
            }
            ParticleSystem.InheritVelocityModule obj = new ParticleSystem.InheritVelocityModule();
            obj.curve = (ParticleSystem.MinMaxCurve)surrogate.curve;
            obj.curveMultiplier = surrogate.curveMultiplier;
            obj.enabled = surrogate.enabled;
            obj.mode = surrogate.mode;
            return obj;
        }

        /// <summary>
        /// Fills a new surrogate from obj, wrapping curve in a new MinMaxCurve surrogate; obj is
        /// not null-checked.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedInheritVelocityModule(ParticleSystem.InheritVelocityModule obj)
        {
            PersistentParticleSystemNestedInheritVelocityModule surrogate = new PersistentParticleSystemNestedInheritVelocityModule();
            surrogate.curve = (PersistentParticleSystemNestedMinMaxCurve)obj.curve;
            surrogate.curveMultiplier = obj.curveMultiplier;
            surrogate.enabled = obj.enabled;
            surrogate.mode = obj.mode;
            return surrogate;
        }
    }

    /// <summary>
    /// Lights module surrogate. intensity and range are MinMaxCurve surrogates with multipliers,
    /// light is a long, and ratio, maxLights and the flags are plain values.
    /// </summary>
    public class PersistentParticleSystemNestedLightsModule
    {
        public bool alphaAffectsIntensity;
        public bool enabled;
        public PersistentParticleSystemNestedMinMaxCurve intensity;
        public float intensityMultiplier;
        /// <summary>
        /// light is typed long and is assigned as a number in both operators.
        /// </summary>
        public long light;
        public int maxLights;
        public PersistentParticleSystemNestedMinMaxCurve range;
        public float rangeMultiplier;
        public float ratio;
        public bool sizeAffectsRange;
        public bool useParticleColor;
        public bool useRandomDistribution;

        /// <summary>
        /// intensity and range go through the MinMaxCurve operator and the other ten fields are
        /// assigned directly, in declaration order.
        /// </summary>
        public static explicit operator ParticleSystem.LightsModule(PersistentParticleSystemNestedLightsModule surrogate)
        {
            // Null gives default(ParticleSystem.LightsModule).
            if (surrogate == null)
            {
                return default(ParticleSystem.LightsModule);
            }
            ParticleSystem.LightsModule obj = new ParticleSystem.LightsModule();
            obj.alphaAffectsIntensity = surrogate.alphaAffectsIntensity;
            obj.enabled = surrogate.enabled;
            obj.intensity = (ParticleSystem.MinMaxCurve)surrogate.intensity;
            obj.intensityMultiplier = surrogate.intensityMultiplier;
            obj.light = surrogate.light;
            obj.maxLights = surrogate.maxLights;
            obj.range = (ParticleSystem.MinMaxCurve)surrogate.range;
            obj.rangeMultiplier = surrogate.rangeMultiplier;
            obj.ratio = surrogate.ratio;
            obj.sizeAffectsRange = surrogate.sizeAffectsRange;
            obj.useParticleColor = surrogate.useParticleColor;
            obj.useRandomDistribution = surrogate.useRandomDistribution;
            return obj;
        }

        /// <summary>
        /// Builds a surrogate from obj without a null check, converting intensity and range into
        /// new MinMaxCurve surrogates.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedLightsModule(ParticleSystem.LightsModule obj)
        {
            PersistentParticleSystemNestedLightsModule surrogate = new PersistentParticleSystemNestedLightsModule();
            surrogate.alphaAffectsIntensity = obj.alphaAffectsIntensity;
            surrogate.enabled = obj.enabled;
            surrogate.intensity = (PersistentParticleSystemNestedMinMaxCurve)obj.intensity;
            surrogate.intensityMultiplier = obj.intensityMultiplier;
            surrogate.light = obj.light;
            surrogate.maxLights = obj.maxLights;
            surrogate.range = (PersistentParticleSystemNestedMinMaxCurve)obj.range;
            surrogate.rangeMultiplier = obj.rangeMultiplier;
            surrogate.ratio = obj.ratio;
            surrogate.sizeAffectsRange = obj.sizeAffectsRange;
            surrogate.useParticleColor = obj.useParticleColor;
            surrogate.useRandomDistribution = obj.useRandomDistribution;
            return surrogate;
        }
    }

    /// <summary>
    /// Limit velocity surrogate. It keeps a combined limit curve and per-axis limitX, limitY and
    /// limitZ curves, each with a multiplier, plus drag with its multiplier, dampen, separateAxes,
    /// space and two drag flags. Both the combined and per-axis limits are stored whatever
    /// separateAxes holds.
    /// </summary>
    public class PersistentParticleSystemNestedLimitVelocityOverLifetimeModule
    {
        public float dampen;
        public PersistentParticleSystemNestedMinMaxCurve drag;
        public float dragMultiplier;
        public bool enabled;
        public PersistentParticleSystemNestedMinMaxCurve limit;
        public float limitMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve limitX;
        public float limitXMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve limitY;
        public float limitYMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve limitZ;
        public float limitZMultiplier;
        public bool multiplyDragByParticleSize;
        public bool multiplyDragByParticleVelocity;
        public bool separateAxes;
        public ParticleSystemSimulationSpace space;

        /// <summary>
        /// The five curves, drag, limit, limitX, limitY and limitZ, go through the MinMaxCurve
        /// operator and the other fields are assigned; both combined and per-axis limits are
        /// written regardless of separateAxes.
        /// </summary>
        public static explicit operator ParticleSystem.LimitVelocityOverLifetimeModule(PersistentParticleSystemNestedLimitVelocityOverLifetimeModule surrogate)
        {
            // Null returns default(ParticleSystem.LimitVelocityOverLifetimeModule).
            if (surrogate == null)
            {
                return default(ParticleSystem.LimitVelocityOverLifetimeModule);
            }
            ParticleSystem.LimitVelocityOverLifetimeModule obj = new ParticleSystem.LimitVelocityOverLifetimeModule();
            obj.dampen = surrogate.dampen;
            obj.drag = (ParticleSystem.MinMaxCurve)surrogate.drag;
            obj.dragMultiplier = surrogate.dragMultiplier;
            obj.enabled = surrogate.enabled;
            obj.limit = (ParticleSystem.MinMaxCurve)surrogate.limit;
            obj.limitMultiplier = surrogate.limitMultiplier;
            obj.limitX = (ParticleSystem.MinMaxCurve)surrogate.limitX;
            obj.limitXMultiplier = surrogate.limitXMultiplier;
            obj.limitY = (ParticleSystem.MinMaxCurve)surrogate.limitY;
            obj.limitYMultiplier = surrogate.limitYMultiplier;
            obj.limitZ = (ParticleSystem.MinMaxCurve)surrogate.limitZ;
            obj.limitZMultiplier = surrogate.limitZMultiplier;
            obj.multiplyDragByParticleSize = surrogate.multiplyDragByParticleSize;
            obj.multiplyDragByParticleVelocity = surrogate.multiplyDragByParticleVelocity;
            obj.separateAxes = surrogate.separateAxes;
            obj.space = surrogate.space;
            return obj;
        }

        /// <summary>
        /// Reverse conversion without a null check, producing five new MinMaxCurve surrogates.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedLimitVelocityOverLifetimeModule(ParticleSystem.LimitVelocityOverLifetimeModule obj)
        {
            PersistentParticleSystemNestedLimitVelocityOverLifetimeModule surrogate = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
            surrogate.dampen = obj.dampen;
            surrogate.drag = (PersistentParticleSystemNestedMinMaxCurve)obj.drag;
            surrogate.dragMultiplier = obj.dragMultiplier;
            surrogate.enabled = obj.enabled;
            surrogate.limit = (PersistentParticleSystemNestedMinMaxCurve)obj.limit;
            surrogate.limitMultiplier = obj.limitMultiplier;
            surrogate.limitX = (PersistentParticleSystemNestedMinMaxCurve)obj.limitX;
            surrogate.limitXMultiplier = obj.limitXMultiplier;
            surrogate.limitY = (PersistentParticleSystemNestedMinMaxCurve)obj.limitY;
            surrogate.limitYMultiplier = obj.limitYMultiplier;
            surrogate.limitZ = (PersistentParticleSystemNestedMinMaxCurve)obj.limitZ;
            surrogate.limitZMultiplier = obj.limitZMultiplier;
            surrogate.multiplyDragByParticleSize = obj.multiplyDragByParticleSize;
            surrogate.multiplyDragByParticleVelocity = obj.multiplyDragByParticleVelocity;
            surrogate.separateAxes = obj.separateAxes;
            surrogate.space = obj.space;
            return surrogate;
        }
    }

    /// <summary>
    /// Main module surrogate: duration, looping, prewarm, simulation space and speed, scaling,
    /// culling, ring buffer settings, stop action, and start values for color, delay, lifetime,
    /// rotation, size and speed. Start rotation and start size each keep a combined curve and
    /// per-axis X, Y and Z curves with multipliers, next to the startRotation3D and startSize3D
    /// flags.
    /// </summary>
    public class PersistentParticleSystemNestedMainModule
    {
        public ParticleSystemCullingMode cullingMode;
        /// <summary>
        /// customSimulationSpace is stored as a long and assigned as a number in both operators.
        /// </summary>
        public long customSimulationSpace;
        public float duration;
        public ParticleSystemEmitterVelocityMode emitterVelocityMode;
        public float flipRotation;
        public PersistentParticleSystemNestedMinMaxCurve gravityModifier;
        public float gravityModifierMultiplier;
        public bool loop;
        public int maxParticles;
        public bool playOnAwake;
        public bool prewarm;
        /// <summary>
        /// ringBufferLoopRange is a PersistentVector2, converted to and from Vector2 by casts.
        /// </summary>
        public PersistentVector2 ringBufferLoopRange;
        public ParticleSystemRingBufferMode ringBufferMode;
        public ParticleSystemScalingMode scalingMode;
        public ParticleSystemSimulationSpace simulationSpace;
        public float simulationSpeed;
        public PersistentParticleSystemNestedMinMaxGradient startColor;
        public PersistentParticleSystemNestedMinMaxCurve startDelay;
        public float startDelayMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve startLifetime;
        public float startLifetimeMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve startRotation;
        public bool startRotation3D;
        public float startRotationMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve startRotationX;
        public float startRotationXMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve startRotationY;
        public float startRotationYMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve startRotationZ;
        public float startRotationZMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve startSize;
        public bool startSize3D;
        public float startSizeMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve startSizeX;
        public float startSizeXMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve startSizeY;
        public float startSizeYMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve startSizeZ;
        public float startSizeZMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve startSpeed;
        public float startSpeedMultiplier;
        public ParticleSystemStopAction stopAction;
        public bool useUnscaledTime;

        /// <summary>
        /// startColor goes through the MinMaxGradient operator, the twelve gravity and start curves
        /// through the MinMaxCurve operator, ringBufferLoopRange through the Vector2 cast, and all
        /// other fields are assigned in declaration order.
        /// </summary>
        public static explicit operator ParticleSystem.MainModule(PersistentParticleSystemNestedMainModule surrogate)
        {
            // Null gives default(ParticleSystem.MainModule) so a surrogate with no main module
            // still converts.
            if (surrogate == null)
            {
                return default(ParticleSystem.MainModule);
            }
            ParticleSystem.MainModule obj = new ParticleSystem.MainModule();
            obj.cullingMode = surrogate.cullingMode;
            obj.customSimulationSpace = surrogate.customSimulationSpace;
            obj.duration = surrogate.duration;
            obj.emitterVelocityMode = surrogate.emitterVelocityMode;
            obj.flipRotation = surrogate.flipRotation;
            obj.gravityModifier = (ParticleSystem.MinMaxCurve)surrogate.gravityModifier;
            obj.gravityModifierMultiplier = surrogate.gravityModifierMultiplier;
            obj.loop = surrogate.loop;
            obj.maxParticles = surrogate.maxParticles;
            obj.playOnAwake = surrogate.playOnAwake;
            obj.prewarm = surrogate.prewarm;
            obj.ringBufferLoopRange = (Vector2)surrogate.ringBufferLoopRange;
            obj.ringBufferMode = surrogate.ringBufferMode;
            obj.scalingMode = surrogate.scalingMode;
            obj.simulationSpace = surrogate.simulationSpace;
            obj.simulationSpeed = surrogate.simulationSpeed;
            obj.startColor = (ParticleSystem.MinMaxGradient)surrogate.startColor;
            obj.startDelay = (ParticleSystem.MinMaxCurve)surrogate.startDelay;
            obj.startDelayMultiplier = surrogate.startDelayMultiplier;
            obj.startLifetime = (ParticleSystem.MinMaxCurve)surrogate.startLifetime;
            obj.startLifetimeMultiplier = surrogate.startLifetimeMultiplier;
            obj.startRotation = (ParticleSystem.MinMaxCurve)surrogate.startRotation;
            // startRotation3D is assigned between startRotation and its multiplier, following
            // field order; both the combined and per-axis rotation curves are written whatever its
            // value.
            obj.startRotation3D = surrogate.startRotation3D;
            obj.startRotationMultiplier = surrogate.startRotationMultiplier;
            obj.startRotationX = (ParticleSystem.MinMaxCurve)surrogate.startRotationX;
            obj.startRotationXMultiplier = surrogate.startRotationXMultiplier;
            obj.startRotationY = (ParticleSystem.MinMaxCurve)surrogate.startRotationY;
            obj.startRotationYMultiplier = surrogate.startRotationYMultiplier;
            obj.startRotationZ = (ParticleSystem.MinMaxCurve)surrogate.startRotationZ;
            obj.startRotationZMultiplier = surrogate.startRotationZMultiplier;
            obj.startSize = (ParticleSystem.MinMaxCurve)surrogate.startSize;
            // As with rotation, the combined and per-axis size curves are all written whatever
            // startSize3D holds.
            obj.startSize3D = surrogate.startSize3D;
            obj.startSizeMultiplier = surrogate.startSizeMultiplier;
            obj.startSizeX = (ParticleSystem.MinMaxCurve)surrogate.startSizeX;
            obj.startSizeXMultiplier = surrogate.startSizeXMultiplier;
            obj.startSizeY = (ParticleSystem.MinMaxCurve)surrogate.startSizeY;
            obj.startSizeYMultiplier = surrogate.startSizeYMultiplier;
            obj.startSizeZ = (ParticleSystem.MinMaxCurve)surrogate.startSizeZ;
            obj.startSizeZMultiplier = surrogate.startSizeZMultiplier;
            obj.startSpeed = (ParticleSystem.MinMaxCurve)surrogate.startSpeed;
            obj.startSpeedMultiplier = surrogate.startSpeedMultiplier;
            obj.stopAction = surrogate.stopAction;
            obj.useUnscaledTime = surrogate.useUnscaledTime;
            return obj;
        }

        /// <summary>
        /// Reverse conversion with no null check; startColor and each of the twelve curves become
        /// new surrogates, and ringBufferLoopRange becomes a PersistentVector2.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedMainModule(ParticleSystem.MainModule obj)
        {
            PersistentParticleSystemNestedMainModule surrogate = new PersistentParticleSystemNestedMainModule();
            surrogate.cullingMode = obj.cullingMode;
            surrogate.customSimulationSpace = obj.customSimulationSpace;
            surrogate.duration = obj.duration;
            surrogate.emitterVelocityMode = obj.emitterVelocityMode;
            surrogate.flipRotation = obj.flipRotation;
            surrogate.gravityModifier = (PersistentParticleSystemNestedMinMaxCurve)obj.gravityModifier;
            surrogate.gravityModifierMultiplier = obj.gravityModifierMultiplier;
            surrogate.loop = obj.loop;
            surrogate.maxParticles = obj.maxParticles;
            surrogate.playOnAwake = obj.playOnAwake;
            surrogate.prewarm = obj.prewarm;
            surrogate.ringBufferLoopRange = (PersistentVector2)obj.ringBufferLoopRange;
            surrogate.ringBufferMode = obj.ringBufferMode;
            surrogate.scalingMode = obj.scalingMode;
            surrogate.simulationSpace = obj.simulationSpace;
            surrogate.simulationSpeed = obj.simulationSpeed;
            surrogate.startColor = (PersistentParticleSystemNestedMinMaxGradient)obj.startColor;
            surrogate.startDelay = (PersistentParticleSystemNestedMinMaxCurve)obj.startDelay;
            surrogate.startDelayMultiplier = obj.startDelayMultiplier;
            surrogate.startLifetime = (PersistentParticleSystemNestedMinMaxCurve)obj.startLifetime;
            surrogate.startLifetimeMultiplier = obj.startLifetimeMultiplier;
            surrogate.startRotation = (PersistentParticleSystemNestedMinMaxCurve)obj.startRotation;
            surrogate.startRotation3D = obj.startRotation3D;
            surrogate.startRotationMultiplier = obj.startRotationMultiplier;
            surrogate.startRotationX = (PersistentParticleSystemNestedMinMaxCurve)obj.startRotationX;
            surrogate.startRotationXMultiplier = obj.startRotationXMultiplier;
            surrogate.startRotationY = (PersistentParticleSystemNestedMinMaxCurve)obj.startRotationY;
            surrogate.startRotationYMultiplier = obj.startRotationYMultiplier;
            surrogate.startRotationZ = (PersistentParticleSystemNestedMinMaxCurve)obj.startRotationZ;
            surrogate.startRotationZMultiplier = obj.startRotationZMultiplier;
            surrogate.startSize = (PersistentParticleSystemNestedMinMaxCurve)obj.startSize;
            surrogate.startSize3D = obj.startSize3D;
            surrogate.startSizeMultiplier = obj.startSizeMultiplier;
            surrogate.startSizeX = (PersistentParticleSystemNestedMinMaxCurve)obj.startSizeX;
            surrogate.startSizeXMultiplier = obj.startSizeXMultiplier;
            surrogate.startSizeY = (PersistentParticleSystemNestedMinMaxCurve)obj.startSizeY;
            surrogate.startSizeYMultiplier = obj.startSizeYMultiplier;
            surrogate.startSizeZ = (PersistentParticleSystemNestedMinMaxCurve)obj.startSizeZ;
            surrogate.startSizeZMultiplier = obj.startSizeZMultiplier;
            surrogate.startSpeed = (PersistentParticleSystemNestedMinMaxCurve)obj.startSpeed;
            surrogate.startSpeedMultiplier = obj.startSpeedMultiplier;
            surrogate.stopAction = obj.stopAction;
            surrogate.useUnscaledTime = obj.useUnscaledTime;
            return surrogate;
        }
    }

    /// <summary>
    /// Surrogate for ParticleSystem.MinMaxCurve, which the module surrogates use for their curve
    /// fields. It keeps all three constants, all three curves, curveMultiplier and mode, so values
    /// for modes other than the current one are stored as well.
    /// </summary>
    public class PersistentParticleSystemNestedMinMaxCurve
    {
        public float constant;
        public float constantMax;
        public float constantMin;
        public PersistentAnimationCurve curve;
        public PersistentAnimationCurve curveMax;
        public PersistentAnimationCurve curveMin;
        public float curveMultiplier;
        public ParticleSystemCurveMode mode;

        /// <summary>
        /// Casts the three curves from PersistentAnimationCurve and assigns the constants,
        /// multiplier and mode. Example: a surrogate with mode Constant, constant 5, constantMin 0
        /// and constantMax 0 gives a MinMaxCurve with those same three numbers and mode Constant.
        /// </summary>
        public static explicit operator ParticleSystem.MinMaxCurve(PersistentParticleSystemNestedMinMaxCurve surrogate)
        {
            // Module operators rely on this guard: a null curve field in a module becomes
            // default(ParticleSystem.MinMaxCurve) instead of a null reference error.
            if (surrogate == null)
            {
                return default(ParticleSystem.MinMaxCurve);
            }
            ParticleSystem.MinMaxCurve obj = new ParticleSystem.MinMaxCurve();
            obj.constant = surrogate.constant;
            obj.constantMax = surrogate.constantMax;
            obj.constantMin = surrogate.constantMin;
            obj.curve = (AnimationCurve)surrogate.curve;
            obj.curveMax = (AnimationCurve)surrogate.curveMax;
            obj.curveMin = (AnimationCurve)surrogate.curveMin;
            obj.curveMultiplier = surrogate.curveMultiplier;
            obj.mode = surrogate.mode;
            return obj;
        }

        /// <summary>
        /// Builds a surrogate from a MinMaxCurve with no null check; curve, curveMax and curveMin
        /// are cast to PersistentAnimationCurve, and constants, multiplier and mode are copied.
        /// Converting that surrogate back through the operator above reproduces the same constants,
        /// multiplier and mode.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedMinMaxCurve(ParticleSystem.MinMaxCurve obj)
        {
            PersistentParticleSystemNestedMinMaxCurve surrogate = new PersistentParticleSystemNestedMinMaxCurve();
            surrogate.constant = obj.constant;
            surrogate.constantMax = obj.constantMax;
            surrogate.constantMin = obj.constantMin;
            surrogate.curve = (PersistentAnimationCurve)obj.curve;
            surrogate.curveMax = (PersistentAnimationCurve)obj.curveMax;
            surrogate.curveMin = (PersistentAnimationCurve)obj.curveMin;
            surrogate.curveMultiplier = obj.curveMultiplier;
            surrogate.mode = obj.mode;
            return surrogate;
        }
    }

    /// <summary>
    /// Surrogate for ParticleSystem.MinMaxGradient: three colors as PersistentColor, three
    /// gradients as PersistentGradient, and the mode. The color by speed, color over lifetime, main
    /// module startColor and both trail color conversions go through it.
    /// </summary>
    public class PersistentParticleSystemNestedMinMaxGradient
    {
        public PersistentColor color;
        public PersistentColor colorMax;
        public PersistentColor colorMin;
        public PersistentGradient gradient;
        public PersistentGradient gradientMax;
        public PersistentGradient gradientMin;
        public ParticleSystemGradientMode mode;

        /// <summary>
        /// Colors are cast to Color and gradients to Gradient, and mode is set last.
        /// </summary>
        public static explicit operator ParticleSystem.MinMaxGradient(PersistentParticleSystemNestedMinMaxGradient surrogate)
        {
            // Null yields default(ParticleSystem.MinMaxGradient), which the module operators pass
            // on for any missing gradient field.
            if (surrogate == null)
            {
                return default(ParticleSystem.MinMaxGradient);
            }
            ParticleSystem.MinMaxGradient obj = new ParticleSystem.MinMaxGradient();
            obj.color = (Color)surrogate.color;
            obj.colorMax = (Color)surrogate.colorMax;
            obj.colorMin = (Color)surrogate.colorMin;
            obj.gradient = (Gradient)surrogate.gradient;
            obj.gradientMax = (Gradient)surrogate.gradientMax;
            obj.gradientMin = (Gradient)surrogate.gradientMin;
            obj.mode = surrogate.mode;
            return obj;
        }

        /// <summary>
        /// Creates a surrogate with no null check, casting each color to PersistentColor and each
        /// gradient to PersistentGradient.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedMinMaxGradient(ParticleSystem.MinMaxGradient obj)
        {
            PersistentParticleSystemNestedMinMaxGradient surrogate = new PersistentParticleSystemNestedMinMaxGradient();
            surrogate.color = (PersistentColor)obj.color;
            surrogate.colorMax = (PersistentColor)obj.colorMax;
            surrogate.colorMin = (PersistentColor)obj.colorMin;
            surrogate.gradient = (PersistentGradient)obj.gradient;
            surrogate.gradientMax = (PersistentGradient)obj.gradientMax;
            surrogate.gradientMin = (PersistentGradient)obj.gradientMin;
            surrogate.mode = obj.mode;
            return surrogate;
        }
    }

    /// <summary>
    /// Noise module surrogate. strength and remap each have a combined curve and per-axis X, Y and
    /// Z curves with multipliers, scrollSpeed has a curve and multiplier, and positionAmount,
    /// rotationAmount and sizeAmount are curves without multipliers. Octave settings, frequency,
    /// quality, damping, remapEnabled and separateAxes are plain values.
    /// </summary>
    public class PersistentParticleSystemNestedNoiseModule
    {
        public bool damping;
        public bool enabled;
        public float frequency;
        public int octaveCount;
        public float octaveMultiplier;
        public float octaveScale;
        public PersistentParticleSystemNestedMinMaxCurve positionAmount;
        public ParticleSystemNoiseQuality quality;
        public PersistentParticleSystemNestedMinMaxCurve remap;
        public bool remapEnabled;
        public float remapMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve remapX;
        public float remapXMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve remapY;
        public float remapYMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve remapZ;
        public float remapZMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve rotationAmount;
        public PersistentParticleSystemNestedMinMaxCurve scrollSpeed;
        public float scrollSpeedMultiplier;
        public bool separateAxes;
        public PersistentParticleSystemNestedMinMaxCurve sizeAmount;
        public PersistentParticleSystemNestedMinMaxCurve strength;
        public float strengthMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve strengthX;
        public float strengthXMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve strengthY;
        public float strengthYMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve strengthZ;
        public float strengthZMultiplier;

        /// <summary>
        /// The twelve curve fields go through the MinMaxCurve operator and the rest are assigned
        /// directly in field order; combined and per-axis curves are all written whatever
        /// separateAxes holds.
        /// </summary>
        public static explicit operator ParticleSystem.NoiseModule(PersistentParticleSystemNestedNoiseModule surrogate)
        {
            // Null returns default(ParticleSystem.NoiseModule).
            if (surrogate == null)
            {
                return default(ParticleSystem.NoiseModule);
            }
            ParticleSystem.NoiseModule obj = new ParticleSystem.NoiseModule();
            obj.damping = surrogate.damping;
            obj.enabled = surrogate.enabled;
            obj.frequency = surrogate.frequency;
            obj.octaveCount = surrogate.octaveCount;
            obj.octaveMultiplier = surrogate.octaveMultiplier;
            obj.octaveScale = surrogate.octaveScale;
            obj.positionAmount = (ParticleSystem.MinMaxCurve)surrogate.positionAmount;
            obj.quality = surrogate.quality;
            obj.remap = (ParticleSystem.MinMaxCurve)surrogate.remap;
            obj.remapEnabled = surrogate.remapEnabled;
            obj.remapMultiplier = surrogate.remapMultiplier;
            obj.remapX = (ParticleSystem.MinMaxCurve)surrogate.remapX;
            obj.remapXMultiplier = surrogate.remapXMultiplier;
            obj.remapY = (ParticleSystem.MinMaxCurve)surrogate.remapY;
            obj.remapYMultiplier = surrogate.remapYMultiplier;
            obj.remapZ = (ParticleSystem.MinMaxCurve)surrogate.remapZ;
            obj.remapZMultiplier = surrogate.remapZMultiplier;
            obj.rotationAmount = (ParticleSystem.MinMaxCurve)surrogate.rotationAmount;
            obj.scrollSpeed = (ParticleSystem.MinMaxCurve)surrogate.scrollSpeed;
            obj.scrollSpeedMultiplier = surrogate.scrollSpeedMultiplier;
            obj.separateAxes = surrogate.separateAxes;
            obj.sizeAmount = (ParticleSystem.MinMaxCurve)surrogate.sizeAmount;
            obj.strength = (ParticleSystem.MinMaxCurve)surrogate.strength;
            obj.strengthMultiplier = surrogate.strengthMultiplier;
            obj.strengthX = (ParticleSystem.MinMaxCurve)surrogate.strengthX;
            obj.strengthXMultiplier = surrogate.strengthXMultiplier;
            obj.strengthY = (ParticleSystem.MinMaxCurve)surrogate.strengthY;
            obj.strengthYMultiplier = surrogate.strengthYMultiplier;
            obj.strengthZ = (ParticleSystem.MinMaxCurve)surrogate.strengthZ;
            obj.strengthZMultiplier = surrogate.strengthZMultiplier;
            return obj;
        }

        /// <summary>
        /// Builds a surrogate from obj without a null check; each of the twelve curves becomes a
        /// new MinMaxCurve surrogate.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedNoiseModule(ParticleSystem.NoiseModule obj)
        {
            PersistentParticleSystemNestedNoiseModule surrogate = new PersistentParticleSystemNestedNoiseModule();
            surrogate.damping = obj.damping;
            surrogate.enabled = obj.enabled;
            surrogate.frequency = obj.frequency;
            surrogate.octaveCount = obj.octaveCount;
            surrogate.octaveMultiplier = obj.octaveMultiplier;
            surrogate.octaveScale = obj.octaveScale;
            surrogate.positionAmount = (PersistentParticleSystemNestedMinMaxCurve)obj.positionAmount;
            surrogate.quality = obj.quality;
            surrogate.remap = (PersistentParticleSystemNestedMinMaxCurve)obj.remap;
            surrogate.remapEnabled = obj.remapEnabled;
            surrogate.remapMultiplier = obj.remapMultiplier;
            surrogate.remapX = (PersistentParticleSystemNestedMinMaxCurve)obj.remapX;
            surrogate.remapXMultiplier = obj.remapXMultiplier;
            surrogate.remapY = (PersistentParticleSystemNestedMinMaxCurve)obj.remapY;
            surrogate.remapYMultiplier = obj.remapYMultiplier;
            surrogate.remapZ = (PersistentParticleSystemNestedMinMaxCurve)obj.remapZ;
            surrogate.remapZMultiplier = obj.remapZMultiplier;
            surrogate.rotationAmount = (PersistentParticleSystemNestedMinMaxCurve)obj.rotationAmount;
            surrogate.scrollSpeed = (PersistentParticleSystemNestedMinMaxCurve)obj.scrollSpeed;
            surrogate.scrollSpeedMultiplier = obj.scrollSpeedMultiplier;
            surrogate.separateAxes = obj.separateAxes;
            surrogate.sizeAmount = (PersistentParticleSystemNestedMinMaxCurve)obj.sizeAmount;
            surrogate.strength = (PersistentParticleSystemNestedMinMaxCurve)obj.strength;
            surrogate.strengthMultiplier = obj.strengthMultiplier;
            surrogate.strengthX = (PersistentParticleSystemNestedMinMaxCurve)obj.strengthX;
            surrogate.strengthXMultiplier = obj.strengthXMultiplier;
            surrogate.strengthY = (PersistentParticleSystemNestedMinMaxCurve)obj.strengthY;
            surrogate.strengthYMultiplier = obj.strengthYMultiplier;
            surrogate.strengthZ = (PersistentParticleSystemNestedMinMaxCurve)obj.strengthZ;
            surrogate.strengthZMultiplier = obj.strengthZMultiplier;
            return surrogate;
        }
    }

    /// <summary>
    /// Rotation by speed surrogate: per-axis curves with multipliers, separateAxes, enabled and the
    /// speed range as a PersistentVector2.
    /// </summary>
    public class PersistentParticleSystemNestedRotationBySpeedModule
    {
        public bool enabled;
        public PersistentVector2 range;
        public bool separateAxes;
        public PersistentParticleSystemNestedMinMaxCurve x;
        public float xMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve y;
        public float yMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve z;
        public float zMultiplier;

        /// <summary>
        /// range is cast to Vector2, the axis curves go through the MinMaxCurve operator, and the
        /// flags and multipliers are assigned.
        /// </summary>
        public static explicit operator ParticleSystem.RotationBySpeedModule(PersistentParticleSystemNestedRotationBySpeedModule surrogate)
        {
            // Null gives default(ParticleSystem.RotationBySpeedModule).
            if (surrogate == null)
            {
                return default(ParticleSystem.RotationBySpeedModule);
            }
            ParticleSystem.RotationBySpeedModule obj = new ParticleSystem.RotationBySpeedModule();
            obj.enabled = surrogate.enabled;
            obj.range = (Vector2)surrogate.range;
            obj.separateAxes = surrogate.separateAxes;
            obj.x = (ParticleSystem.MinMaxCurve)surrogate.x;
            obj.xMultiplier = surrogate.xMultiplier;
            obj.y = (ParticleSystem.MinMaxCurve)surrogate.y;
            obj.yMultiplier = surrogate.yMultiplier;
            obj.z = (ParticleSystem.MinMaxCurve)surrogate.z;
            obj.zMultiplier = surrogate.zMultiplier;
            return obj;
        }

        /// <summary>
        /// Reverse conversion without a null check; range becomes a PersistentVector2 and each axis
        /// curve a new surrogate.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedRotationBySpeedModule(ParticleSystem.RotationBySpeedModule obj)
        {
            PersistentParticleSystemNestedRotationBySpeedModule surrogate = new PersistentParticleSystemNestedRotationBySpeedModule();
            surrogate.enabled = obj.enabled;
            surrogate.range = (PersistentVector2)obj.range;
            surrogate.separateAxes = obj.separateAxes;
            surrogate.x = (PersistentParticleSystemNestedMinMaxCurve)obj.x;
            surrogate.xMultiplier = obj.xMultiplier;
            surrogate.y = (PersistentParticleSystemNestedMinMaxCurve)obj.y;
            surrogate.yMultiplier = obj.yMultiplier;
            surrogate.z = (PersistentParticleSystemNestedMinMaxCurve)obj.z;
            surrogate.zMultiplier = obj.zMultiplier;
            return surrogate;
        }
    }

    /// <summary>
    /// Same per-axis layout as the rotation by speed surrogate, without the speed range.
    /// </summary>
    public class PersistentParticleSystemNestedRotationOverLifetimeModule
    {
        public bool enabled;
        public bool separateAxes;
        public PersistentParticleSystemNestedMinMaxCurve x;
        public float xMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve y;
        public float yMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve z;
        public float zMultiplier;

        /// <summary>
        /// Copies enabled and separateAxes and converts the x, y and z curves, each followed by its
        /// multiplier; a null surrogate returns the default module.
        /// </summary>
        public static explicit operator ParticleSystem.RotationOverLifetimeModule(PersistentParticleSystemNestedRotationOverLifetimeModule surrogate)
        {
            if (surrogate == null)
            {
                return default(ParticleSystem.RotationOverLifetimeModule);
            }
            ParticleSystem.RotationOverLifetimeModule obj = new ParticleSystem.RotationOverLifetimeModule();
            obj.enabled = surrogate.enabled;
            obj.separateAxes = surrogate.separateAxes;
            obj.x = (ParticleSystem.MinMaxCurve)surrogate.x;
            obj.xMultiplier = surrogate.xMultiplier;
            obj.y = (ParticleSystem.MinMaxCurve)surrogate.y;
            obj.yMultiplier = surrogate.yMultiplier;
            obj.z = (ParticleSystem.MinMaxCurve)surrogate.z;
            obj.zMultiplier = surrogate.zMultiplier;
            return obj;
        }

        /// <summary>
        /// Builds a new surrogate from obj with no null check.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedRotationOverLifetimeModule(ParticleSystem.RotationOverLifetimeModule obj)
        {
            PersistentParticleSystemNestedRotationOverLifetimeModule surrogate = new PersistentParticleSystemNestedRotationOverLifetimeModule();
            surrogate.enabled = obj.enabled;
            surrogate.separateAxes = obj.separateAxes;
            surrogate.x = (PersistentParticleSystemNestedMinMaxCurve)obj.x;
            surrogate.xMultiplier = obj.xMultiplier;
            surrogate.y = (PersistentParticleSystemNestedMinMaxCurve)obj.y;
            surrogate.yMultiplier = obj.yMultiplier;
            surrogate.z = (PersistentParticleSystemNestedMinMaxCurve)obj.z;
            surrogate.zMultiplier = obj.zMultiplier;
            return surrogate;
        }
    }

    /// <summary>
    /// Shape module surrogate with the emitter shape type, geometry values, arc and radius spawn
    /// settings, mesh and texture sampling options, and transform values. mesh, meshRenderer,
    /// skinnedMeshRenderer, sprite, spriteRenderer and texture are longs; position, rotation, scale
    /// and boxThickness are PersistentVector3; arcSpeed, meshSpawnSpeed and radiusSpeed are
    /// MinMaxCurve surrogates.
    /// </summary>
    public class PersistentParticleSystemNestedShapeModule
    {
        public bool alignToDirection;
        public float angle;
        public float arc;
        public ParticleSystemShapeMultiModeValue arcMode;
        public PersistentParticleSystemNestedMinMaxCurve arcSpeed;
        public float arcSpeedMultiplier;
        public float arcSpread;
        public PersistentVector3 boxThickness;
        public float donutRadius;
        public bool enabled;
        public float length;
        /// <summary>
        /// mesh is a long and is assigned as a number in both operators, like the other
        /// object-valued fields of this class.
        /// </summary>
        public long mesh;
        public int meshMaterialIndex;
        public long meshRenderer;
        public ParticleSystemMeshShapeType meshShapeType;
        public ParticleSystemShapeMultiModeValue meshSpawnMode;
        public PersistentParticleSystemNestedMinMaxCurve meshSpawnSpeed;
        public float meshSpawnSpeedMultiplier;
        public float meshSpawnSpread;
        public float normalOffset;
        public PersistentVector3 position;
        public float radius;
        public ParticleSystemShapeMultiModeValue radiusMode;
        public PersistentParticleSystemNestedMinMaxCurve radiusSpeed;
        public float radiusSpeedMultiplier;
        public float radiusSpread;
        public float radiusThickness;
        public float randomDirectionAmount;
        public float randomPositionAmount;
        public PersistentVector3 rotation;
        public PersistentVector3 scale;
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

        /// <summary>
        /// Unlike every other surrogate in this file, this conversion is implicit, so a surrogate
        /// can be assigned or passed where a ShapeModule is expected without a cast. The three
        /// speed curves go through the MinMaxCurve operator, the four vectors through Vector3
        /// casts, and the rest are assigned directly.
        /// </summary>
        public static implicit operator ParticleSystem.ShapeModule(PersistentParticleSystemNestedShapeModule surrogate)
        {
            // Null still yields default(ParticleSystem.ShapeModule), which matters more here since
            // the implicit operator can run without a visible cast.
            if (surrogate == null)
            {
                return default(ParticleSystem.ShapeModule);
            }
            ParticleSystem.ShapeModule obj = new ParticleSystem.ShapeModule();
            obj.alignToDirection = surrogate.alignToDirection;
            obj.angle = surrogate.angle;
            obj.arc = surrogate.arc;
            obj.arcMode = surrogate.arcMode;
            obj.arcSpeed = (ParticleSystem.MinMaxCurve)surrogate.arcSpeed;
            obj.arcSpeedMultiplier = surrogate.arcSpeedMultiplier;
            obj.arcSpread = surrogate.arcSpread;
            // boxThickness, position, rotation and scale are converted from PersistentVector3 by
            // explicit casts.
            obj.boxThickness = (Vector3)surrogate.boxThickness;
            obj.donutRadius = surrogate.donutRadius;
            obj.enabled = surrogate.enabled;
            obj.length = surrogate.length;
            obj.mesh = surrogate.mesh;
            obj.meshMaterialIndex = surrogate.meshMaterialIndex;
            obj.meshRenderer = surrogate.meshRenderer;
            obj.meshShapeType = surrogate.meshShapeType;
            obj.meshSpawnMode = surrogate.meshSpawnMode;
            obj.meshSpawnSpeed = (ParticleSystem.MinMaxCurve)surrogate.meshSpawnSpeed;
            obj.meshSpawnSpeedMultiplier = surrogate.meshSpawnSpeedMultiplier;
            obj.meshSpawnSpread = surrogate.meshSpawnSpread;
            obj.normalOffset = surrogate.normalOffset;
            obj.position = (Vector3)surrogate.position;
            obj.radius = surrogate.radius;
            obj.radiusMode = surrogate.radiusMode;
            obj.radiusSpeed = (ParticleSystem.MinMaxCurve)surrogate.radiusSpeed;
            obj.radiusSpeedMultiplier = surrogate.radiusSpeedMultiplier;
            obj.radiusSpread = surrogate.radiusSpread;
            obj.radiusThickness = surrogate.radiusThickness;
            obj.randomDirectionAmount = surrogate.randomDirectionAmount;
            obj.randomPositionAmount = surrogate.randomPositionAmount;
            obj.rotation = (Vector3)surrogate.rotation;
            obj.scale = (Vector3)surrogate.scale;
            obj.shapeType = surrogate.shapeType;
            obj.skinnedMeshRenderer = surrogate.skinnedMeshRenderer;
            obj.sphericalDirectionAmount = surrogate.sphericalDirectionAmount;
            obj.sprite = surrogate.sprite;
            obj.spriteRenderer = surrogate.spriteRenderer;
            obj.texture = surrogate.texture;
            obj.textureAlphaAffectsParticles = surrogate.textureAlphaAffectsParticles;
            obj.textureBilinearFiltering = surrogate.textureBilinearFiltering;
            obj.textureClipChannel = surrogate.textureClipChannel;
            obj.textureClipThreshold = surrogate.textureClipThreshold;
            obj.textureColorAffectsParticles = surrogate.textureColorAffectsParticles;
            obj.textureUVChannel = surrogate.textureUVChannel;
            obj.useMeshColors = surrogate.useMeshColors;
            obj.useMeshMaterialIndex = surrogate.useMeshMaterialIndex;
            return obj;
        }

        /// <summary>
        /// The reverse direction stays explicit and has no null check; the speed curves become new
        /// MinMaxCurve surrogates and the four vectors become PersistentVector3 values.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedShapeModule(ParticleSystem.ShapeModule obj)
        {
            PersistentParticleSystemNestedShapeModule surrogate = new PersistentParticleSystemNestedShapeModule();
            surrogate.alignToDirection = obj.alignToDirection;
            surrogate.angle = obj.angle;
            surrogate.arc = obj.arc;
            surrogate.arcMode = obj.arcMode;
            surrogate.arcSpeed = (PersistentParticleSystemNestedMinMaxCurve)obj.arcSpeed;
            surrogate.arcSpeedMultiplier = obj.arcSpeedMultiplier;
            surrogate.arcSpread = obj.arcSpread;
            surrogate.boxThickness = (PersistentVector3)obj.boxThickness;
            surrogate.donutRadius = obj.donutRadius;
            surrogate.enabled = obj.enabled;
            surrogate.length = obj.length;
            surrogate.mesh = obj.mesh;
            surrogate.meshMaterialIndex = obj.meshMaterialIndex;
            surrogate.meshRenderer = obj.meshRenderer;
            surrogate.meshShapeType = obj.meshShapeType;
            surrogate.meshSpawnMode = obj.meshSpawnMode;
            surrogate.meshSpawnSpeed = (PersistentParticleSystemNestedMinMaxCurve)obj.meshSpawnSpeed;
            surrogate.meshSpawnSpeedMultiplier = obj.meshSpawnSpeedMultiplier;
            surrogate.meshSpawnSpread = obj.meshSpawnSpread;
            surrogate.normalOffset = obj.normalOffset;
            surrogate.position = (PersistentVector3)obj.position;
            surrogate.radius = obj.radius;
            surrogate.radiusMode = obj.radiusMode;
            surrogate.radiusSpeed = (PersistentParticleSystemNestedMinMaxCurve)obj.radiusSpeed;
            surrogate.radiusSpeedMultiplier = obj.radiusSpeedMultiplier;
            surrogate.radiusSpread = obj.radiusSpread;
            surrogate.radiusThickness = obj.radiusThickness;
            surrogate.randomDirectionAmount = obj.randomDirectionAmount;
            surrogate.randomPositionAmount = obj.randomPositionAmount;
            surrogate.rotation = (PersistentVector3)obj.rotation;
            surrogate.scale = (PersistentVector3)obj.scale;
            surrogate.shapeType = obj.shapeType;
            surrogate.skinnedMeshRenderer = obj.skinnedMeshRenderer;
            surrogate.sphericalDirectionAmount = obj.sphericalDirectionAmount;
            surrogate.sprite = obj.sprite;
            surrogate.spriteRenderer = obj.spriteRenderer;
            surrogate.texture = obj.texture;
            surrogate.textureAlphaAffectsParticles = obj.textureAlphaAffectsParticles;
            surrogate.textureBilinearFiltering = obj.textureBilinearFiltering;
            surrogate.textureClipChannel = obj.textureClipChannel;
            surrogate.textureClipThreshold = obj.textureClipThreshold;
            surrogate.textureColorAffectsParticles = obj.textureColorAffectsParticles;
            surrogate.textureUVChannel = obj.textureUVChannel;
            surrogate.useMeshColors = obj.useMeshColors;
            surrogate.useMeshMaterialIndex = obj.useMeshMaterialIndex;
            return surrogate;
        }
    }

    /// <summary>
    /// Size by speed surrogate: a combined size curve and per-axis x, y and z curves, each with a
    /// multiplier, plus separateAxes, enabled and the speed range.
    /// </summary>
    public class PersistentParticleSystemNestedSizeBySpeedModule
    {
        public bool enabled;
        public PersistentVector2 range;
        public bool separateAxes;
        public PersistentParticleSystemNestedMinMaxCurve size;
        public float sizeMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve x;
        public float xMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve y;
        public float yMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve z;
        public float zMultiplier;

        /// <summary>
        /// range is cast to Vector2 and all four curves go through the MinMaxCurve operator, so
        /// both the combined and per-axis sizes are written whatever separateAxes holds.
        /// </summary>
        public static explicit operator ParticleSystem.SizeBySpeedModule(PersistentParticleSystemNestedSizeBySpeedModule surrogate)
        {
            // Null returns default(ParticleSystem.SizeBySpeedModule).
            if (surrogate == null)
            {
                return default(ParticleSystem.SizeBySpeedModule);
            }
            ParticleSystem.SizeBySpeedModule obj = new ParticleSystem.SizeBySpeedModule();
            obj.enabled = surrogate.enabled;
            obj.range = (Vector2)surrogate.range;
            obj.separateAxes = surrogate.separateAxes;
            obj.size = (ParticleSystem.MinMaxCurve)surrogate.size;
            obj.sizeMultiplier = surrogate.sizeMultiplier;
            obj.x = (ParticleSystem.MinMaxCurve)surrogate.x;
            obj.xMultiplier = surrogate.xMultiplier;
            obj.y = (ParticleSystem.MinMaxCurve)surrogate.y;
            obj.yMultiplier = surrogate.yMultiplier;
            obj.z = (ParticleSystem.MinMaxCurve)surrogate.z;
            obj.zMultiplier = surrogate.zMultiplier;
            return obj;
        }

        /// <summary>
        /// Reverse conversion without a null check, producing four new MinMaxCurve surrogates and a
        /// PersistentVector2 range.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedSizeBySpeedModule(ParticleSystem.SizeBySpeedModule obj)
        {
            PersistentParticleSystemNestedSizeBySpeedModule surrogate = new PersistentParticleSystemNestedSizeBySpeedModule();
            surrogate.enabled = obj.enabled;
            surrogate.range = (PersistentVector2)obj.range;
            surrogate.separateAxes = obj.separateAxes;
            surrogate.size = (PersistentParticleSystemNestedMinMaxCurve)obj.size;
            surrogate.sizeMultiplier = obj.sizeMultiplier;
            surrogate.x = (PersistentParticleSystemNestedMinMaxCurve)obj.x;
            surrogate.xMultiplier = obj.xMultiplier;
            surrogate.y = (PersistentParticleSystemNestedMinMaxCurve)obj.y;
            surrogate.yMultiplier = obj.yMultiplier;
            surrogate.z = (PersistentParticleSystemNestedMinMaxCurve)obj.z;
            surrogate.zMultiplier = obj.zMultiplier;
            return surrogate;
        }
    }

    /// <summary>
    /// Same layout as the size by speed surrogate without the speed range.
    /// </summary>
    public class PersistentParticleSystemNestedSizeOverLifetimeModule
    {
        public bool enabled;
        public bool separateAxes;
        public PersistentParticleSystemNestedMinMaxCurve size;
        public float sizeMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve x;
        public float xMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve y;
        public float yMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve z;
        public float zMultiplier;

        /// <summary>
        /// Converts size, x, y and z through the MinMaxCurve operator and assigns enabled,
        /// separateAxes and the four multipliers; a null surrogate returns the default module.
        /// </summary>
        public static explicit operator ParticleSystem.SizeOverLifetimeModule(PersistentParticleSystemNestedSizeOverLifetimeModule surrogate)
        {
            if (surrogate == null)
            {
                return default(ParticleSystem.SizeOverLifetimeModule);
            }
            ParticleSystem.SizeOverLifetimeModule obj = new ParticleSystem.SizeOverLifetimeModule();
            obj.enabled = surrogate.enabled;
            obj.separateAxes = surrogate.separateAxes;
            obj.size = (ParticleSystem.MinMaxCurve)surrogate.size;
            obj.sizeMultiplier = surrogate.sizeMultiplier;
            obj.x = (ParticleSystem.MinMaxCurve)surrogate.x;
            obj.xMultiplier = surrogate.xMultiplier;
            obj.y = (ParticleSystem.MinMaxCurve)surrogate.y;
            obj.yMultiplier = surrogate.yMultiplier;
            obj.z = (ParticleSystem.MinMaxCurve)surrogate.z;
            obj.zMultiplier = surrogate.zMultiplier;
            return obj;
        }

        /// <summary>
        /// Creates a surrogate from obj with no null check.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedSizeOverLifetimeModule(ParticleSystem.SizeOverLifetimeModule obj)
        {
            PersistentParticleSystemNestedSizeOverLifetimeModule surrogate = new PersistentParticleSystemNestedSizeOverLifetimeModule();
            surrogate.enabled = obj.enabled;
            surrogate.separateAxes = obj.separateAxes;
            surrogate.size = (PersistentParticleSystemNestedMinMaxCurve)obj.size;
            surrogate.sizeMultiplier = obj.sizeMultiplier;
            surrogate.x = (PersistentParticleSystemNestedMinMaxCurve)obj.x;
            surrogate.xMultiplier = obj.xMultiplier;
            surrogate.y = (PersistentParticleSystemNestedMinMaxCurve)obj.y;
            surrogate.yMultiplier = obj.yMultiplier;
            surrogate.z = (PersistentParticleSystemNestedMinMaxCurve)obj.z;
            surrogate.zMultiplier = obj.zMultiplier;
            return surrogate;
        }
    }

    /// <summary>
    /// Sub-emitter surrogate held as four arrays: probabilities, properties, sub systems as longs,
    /// and types. Both operators assign each array as a whole, and neither checks that the four
    /// arrays have the same length.
    /// </summary>
    public class PersistentParticleSystemNestedSubEmittersModule
    {
        public bool enabled;
        public float[] m_subEmitProbability;
        public ParticleSystemSubEmitterProperties[] m_subProperties;
        /// <summary>
        /// m_subSystems is long[], so sub systems are held as numbers rather than ParticleSystem
        /// references.
        /// </summary>
        public long[] m_subSystems;
        public ParticleSystemSubEmitterType[] m_subTypes;

        /// <summary>
        /// Null gives default(ParticleSystem.SubEmittersModule); otherwise enabled and the four
        /// arrays are assigned.
        /// </summary>
        public static explicit operator ParticleSystem.SubEmittersModule(PersistentParticleSystemNestedSubEmittersModule surrogate)
        {
            if (surrogate == null)
            {
                return default(ParticleSystem.SubEmittersModule);
            }
            ParticleSystem.SubEmittersModule obj = new ParticleSystem.SubEmittersModule();
            obj.enabled = surrogate.enabled;
            obj.m_subEmitProbability = surrogate.m_subEmitProbability;
            obj.m_subProperties = surrogate.m_subProperties;
            obj.m_subSystems = surrogate.m_subSystems;
            obj.m_subTypes = surrogate.m_subTypes;
            return obj;
        }

        /// <summary>
        /// Fills a new surrogate from obj without a null check.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedSubEmittersModule(ParticleSystem.SubEmittersModule obj)
        {
            PersistentParticleSystemNestedSubEmittersModule surrogate = new PersistentParticleSystemNestedSubEmittersModule();
            surrogate.enabled = obj.enabled;
            surrogate.m_subEmitProbability = obj.m_subEmitProbability;
            surrogate.m_subProperties = obj.m_subProperties;
            surrogate.m_subSystems = obj.m_subSystems;
            surrogate.m_subTypes = obj.m_subTypes;
            return surrogate;
        }
    }

    /// <summary>
    /// Texture sheet animation surrogate: tile counts, row settings, animation and time modes, fps,
    /// speed range, frame curves with multipliers, the UV channel mask and m_sprites as a long
    /// array.
    /// </summary>
    public class PersistentParticleSystemNestedTextureSheetAnimationModule
    {
        public ParticleSystemAnimationType animation;
        public int cycleCount;
        public bool enabled;
        public float fps;
        public PersistentParticleSystemNestedMinMaxCurve frameOverTime;
        public float frameOverTimeMultiplier;
        public long[] m_sprites;
        public ParticleSystemAnimationMode mode;
        public int numTilesX;
        public int numTilesY;
        public int rowIndex;
        public PersistentVector2 speedRange;
        public PersistentParticleSystemNestedMinMaxCurve startFrame;
        public float startFrameMultiplier;
        public ParticleSystemAnimationTimeMode timeMode;
        public bool useRandomRow;
        public UVChannelFlags uvChannelMask;

        /// <summary>
        /// frameOverTime and startFrame go through the MinMaxCurve operator, speedRange is cast to
        /// Vector2, m_sprites is assigned without per-element conversion, and the remaining values
        /// are assigned directly.
        /// </summary>
        public static explicit operator ParticleSystem.TextureSheetAnimationModule(PersistentParticleSystemNestedTextureSheetAnimationModule surrogate)
        {
            // Null returns default(ParticleSystem.TextureSheetAnimationModule).
            if (surrogate == null)
            {
                return default(ParticleSystem.TextureSheetAnimationModule);
            }
            ParticleSystem.TextureSheetAnimationModule obj = new ParticleSystem.TextureSheetAnimationModule();
            obj.animation = surrogate.animation;
            obj.cycleCount = surrogate.cycleCount;
            obj.enabled = surrogate.enabled;
            obj.fps = surrogate.fps;
            obj.frameOverTime = (ParticleSystem.MinMaxCurve)surrogate.frameOverTime;
            obj.frameOverTimeMultiplier = surrogate.frameOverTimeMultiplier;
            obj.m_sprites = surrogate.m_sprites;
            obj.mode = surrogate.mode;
            obj.numTilesX = surrogate.numTilesX;
            obj.numTilesY = surrogate.numTilesY;
            obj.rowIndex = surrogate.rowIndex;
            obj.speedRange = (Vector2)surrogate.speedRange;
            obj.startFrame = (ParticleSystem.MinMaxCurve)surrogate.startFrame;
            obj.startFrameMultiplier = surrogate.startFrameMultiplier;
            obj.timeMode = surrogate.timeMode;
            obj.useRandomRow = surrogate.useRandomRow;
            obj.uvChannelMask = surrogate.uvChannelMask;
            return obj;
        }

        /// <summary>
        /// Reverse conversion with no null check; the two frame curves become new surrogates and
        /// speedRange a PersistentVector2.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedTextureSheetAnimationModule(ParticleSystem.TextureSheetAnimationModule obj)
        {
            PersistentParticleSystemNestedTextureSheetAnimationModule surrogate = new PersistentParticleSystemNestedTextureSheetAnimationModule();
            surrogate.animation = obj.animation;
            surrogate.cycleCount = obj.cycleCount;
            surrogate.enabled = obj.enabled;
            surrogate.fps = obj.fps;
            surrogate.frameOverTime = (PersistentParticleSystemNestedMinMaxCurve)obj.frameOverTime;
            surrogate.frameOverTimeMultiplier = obj.frameOverTimeMultiplier;
            surrogate.m_sprites = obj.m_sprites;
            surrogate.mode = obj.mode;
            surrogate.numTilesX = obj.numTilesX;
            surrogate.numTilesY = obj.numTilesY;
            surrogate.rowIndex = obj.rowIndex;
            surrogate.speedRange = (PersistentVector2)obj.speedRange;
            surrogate.startFrame = (PersistentParticleSystemNestedMinMaxCurve)obj.startFrame;
            surrogate.startFrameMultiplier = obj.startFrameMultiplier;
            surrogate.timeMode = obj.timeMode;
            surrogate.useRandomRow = obj.useRandomRow;
            surrogate.uvChannelMask = obj.uvChannelMask;
            return surrogate;
        }
    }

    /// <summary>
    /// Trail module surrogate: colorOverLifetime and colorOverTrail are MinMaxGradient surrogates,
    /// lifetime and widthOverTrail are MinMaxCurve surrogates with multipliers, and the rest are
    /// flags, counts, ratios and modes.
    /// </summary>
    public class PersistentParticleSystemNestedTrailModule
    {
        public bool attachRibbonsToTransform;
        public PersistentParticleSystemNestedMinMaxGradient colorOverLifetime;
        public PersistentParticleSystemNestedMinMaxGradient colorOverTrail;
        public bool dieWithParticles;
        public bool enabled;
        public bool generateLightingData;
        public bool inheritParticleColor;
        public PersistentParticleSystemNestedMinMaxCurve lifetime;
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
        public PersistentParticleSystemNestedMinMaxCurve widthOverTrail;
        public float widthOverTrailMultiplier;
        public bool worldSpace;

        /// <summary>
        /// The two gradients go through the MinMaxGradient operator and the two curves through the
        /// MinMaxCurve operator; the remaining fields are assigned directly in declaration order.
        /// </summary>
        public static explicit operator ParticleSystem.TrailModule(PersistentParticleSystemNestedTrailModule surrogate)
        {
            // Null returns default(ParticleSystem.TrailModule).
            if (surrogate == null)
            {
                return default(ParticleSystem.TrailModule);
            }
            ParticleSystem.TrailModule obj = new ParticleSystem.TrailModule();
            obj.attachRibbonsToTransform = surrogate.attachRibbonsToTransform;
            obj.colorOverLifetime = (ParticleSystem.MinMaxGradient)surrogate.colorOverLifetime;
            obj.colorOverTrail = (ParticleSystem.MinMaxGradient)surrogate.colorOverTrail;
            obj.dieWithParticles = surrogate.dieWithParticles;
            obj.enabled = surrogate.enabled;
            obj.generateLightingData = surrogate.generateLightingData;
            obj.inheritParticleColor = surrogate.inheritParticleColor;
            obj.lifetime = (ParticleSystem.MinMaxCurve)surrogate.lifetime;
            obj.lifetimeMultiplier = surrogate.lifetimeMultiplier;
            obj.minVertexDistance = surrogate.minVertexDistance;
            obj.mode = surrogate.mode;
            obj.ratio = surrogate.ratio;
            obj.ribbonCount = surrogate.ribbonCount;
            obj.shadowBias = surrogate.shadowBias;
            obj.sizeAffectsLifetime = surrogate.sizeAffectsLifetime;
            obj.sizeAffectsWidth = surrogate.sizeAffectsWidth;
            obj.splitSubEmitterRibbons = surrogate.splitSubEmitterRibbons;
            obj.textureMode = surrogate.textureMode;
            obj.widthOverTrail = (ParticleSystem.MinMaxCurve)surrogate.widthOverTrail;
            obj.widthOverTrailMultiplier = surrogate.widthOverTrailMultiplier;
            obj.worldSpace = surrogate.worldSpace;
            return obj;
        }

        /// <summary>
        /// Builds a surrogate from obj without a null check, creating new gradient and curve
        /// surrogates for the four nested fields.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedTrailModule(ParticleSystem.TrailModule obj)
        {
            PersistentParticleSystemNestedTrailModule surrogate = new PersistentParticleSystemNestedTrailModule();
            surrogate.attachRibbonsToTransform = obj.attachRibbonsToTransform;
            surrogate.colorOverLifetime = (PersistentParticleSystemNestedMinMaxGradient)obj.colorOverLifetime;
            surrogate.colorOverTrail = (PersistentParticleSystemNestedMinMaxGradient)obj.colorOverTrail;
            surrogate.dieWithParticles = obj.dieWithParticles;
            surrogate.enabled = obj.enabled;
            surrogate.generateLightingData = obj.generateLightingData;
            surrogate.inheritParticleColor = obj.inheritParticleColor;
            surrogate.lifetime = (PersistentParticleSystemNestedMinMaxCurve)obj.lifetime;
            surrogate.lifetimeMultiplier = obj.lifetimeMultiplier;
            surrogate.minVertexDistance = obj.minVertexDistance;
            surrogate.mode = obj.mode;
            surrogate.ratio = obj.ratio;
            surrogate.ribbonCount = obj.ribbonCount;
            surrogate.shadowBias = obj.shadowBias;
            surrogate.sizeAffectsLifetime = obj.sizeAffectsLifetime;
            surrogate.sizeAffectsWidth = obj.sizeAffectsWidth;
            surrogate.splitSubEmitterRibbons = obj.splitSubEmitterRibbons;
            surrogate.textureMode = obj.textureMode;
            surrogate.widthOverTrail = (PersistentParticleSystemNestedMinMaxCurve)obj.widthOverTrail;
            surrogate.widthOverTrailMultiplier = obj.widthOverTrailMultiplier;
            surrogate.worldSpace = obj.worldSpace;
            return surrogate;
        }
    }

    /// <summary>
    /// Trigger module surrogate: the four overlap actions, radiusScale, enabled and m_colliders as
    /// a long array. No field needs a nested conversion.
    /// </summary>
    public class PersistentParticleSystemNestedTriggerModule
    {
        public bool enabled;
        public ParticleSystemOverlapAction enter;
        public ParticleSystemOverlapAction exit;
        public ParticleSystemOverlapAction inside;
        public long[] m_colliders;
        public ParticleSystemOverlapAction outside;
        public float radiusScale;

        /// <summary>
        /// Null yields default(ParticleSystem.TriggerModule); otherwise all seven fields are
        /// assigned directly.
        /// </summary>
        public static explicit operator ParticleSystem.TriggerModule(PersistentParticleSystemNestedTriggerModule surrogate)
        {
            if (surrogate == null)
            {
                return default(ParticleSystem.TriggerModule);
            }
            ParticleSystem.TriggerModule obj = new ParticleSystem.TriggerModule();
            obj.enabled = surrogate.enabled;
            obj.enter = surrogate.enter;
            obj.exit = surrogate.exit;
            obj.inside = surrogate.inside;
            obj.m_colliders = surrogate.m_colliders;
            obj.outside = surrogate.outside;
            obj.radiusScale = surrogate.radiusScale;
            return obj;
        }

        /// <summary>
        /// Creates a surrogate from obj with no null check.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedTriggerModule(ParticleSystem.TriggerModule obj)
        {
            PersistentParticleSystemNestedTriggerModule surrogate = new PersistentParticleSystemNestedTriggerModule();
            surrogate.enabled = obj.enabled;
            surrogate.enter = obj.enter;
            surrogate.exit = obj.exit;
            surrogate.inside = obj.inside;
            surrogate.m_colliders = obj.m_colliders;
            surrogate.outside = obj.outside;
            surrogate.radiusScale = obj.radiusScale;
            return surrogate;
        }
    }

    /// <summary>
    /// Velocity over lifetime surrogate: linear, orbital and orbital offset curves per axis, plus
    /// radial and speedModifier curves, each with a float multiplier, and the enabled flag and
    /// simulation space.
    /// </summary>
    public class PersistentParticleSystemNestedVelocityOverLifetimeModule
    {
        public bool enabled;
        public PersistentParticleSystemNestedMinMaxCurve orbitalOffsetX;
        public float orbitalOffsetXMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve orbitalOffsetY;
        public float orbitalOffsetYMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve orbitalOffsetZ;
        public float orbitalOffsetZMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve orbitalX;
        public float orbitalXMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve orbitalY;
        public float orbitalYMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve orbitalZ;
        public float orbitalZMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve radial;
        public float radialMultiplier;
        public ParticleSystemSimulationSpace space;
        public PersistentParticleSystemNestedMinMaxCurve speedModifier;
        public float speedModifierMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve x;
        public float xMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve y;
        public float yMultiplier;
        public PersistentParticleSystemNestedMinMaxCurve z;
        public float zMultiplier;

        /// <summary>
        /// All eleven curves go through the MinMaxCurve operator, each followed by its multiplier,
        /// and enabled and space are assigned.
        /// </summary>
        public static explicit operator ParticleSystem.VelocityOverLifetimeModule(PersistentParticleSystemNestedVelocityOverLifetimeModule surrogate)
        {
            // Null returns default(ParticleSystem.VelocityOverLifetimeModule).
            if (surrogate == null)
            {
                return default(ParticleSystem.VelocityOverLifetimeModule);
            }
            ParticleSystem.VelocityOverLifetimeModule obj = new ParticleSystem.VelocityOverLifetimeModule();
            obj.enabled = surrogate.enabled;
            obj.orbitalOffsetX = (ParticleSystem.MinMaxCurve)surrogate.orbitalOffsetX;
            obj.orbitalOffsetXMultiplier = surrogate.orbitalOffsetXMultiplier;
            obj.orbitalOffsetY = (ParticleSystem.MinMaxCurve)surrogate.orbitalOffsetY;
            obj.orbitalOffsetYMultiplier = surrogate.orbitalOffsetYMultiplier;
            obj.orbitalOffsetZ = (ParticleSystem.MinMaxCurve)surrogate.orbitalOffsetZ;
            obj.orbitalOffsetZMultiplier = surrogate.orbitalOffsetZMultiplier;
            obj.orbitalX = (ParticleSystem.MinMaxCurve)surrogate.orbitalX;
            obj.orbitalXMultiplier = surrogate.orbitalXMultiplier;
            obj.orbitalY = (ParticleSystem.MinMaxCurve)surrogate.orbitalY;
            obj.orbitalYMultiplier = surrogate.orbitalYMultiplier;
            obj.orbitalZ = (ParticleSystem.MinMaxCurve)surrogate.orbitalZ;
            obj.orbitalZMultiplier = surrogate.orbitalZMultiplier;
            obj.radial = (ParticleSystem.MinMaxCurve)surrogate.radial;
            obj.radialMultiplier = surrogate.radialMultiplier;
            obj.space = surrogate.space;
            obj.speedModifier = (ParticleSystem.MinMaxCurve)surrogate.speedModifier;
            obj.speedModifierMultiplier = surrogate.speedModifierMultiplier;
            obj.x = (ParticleSystem.MinMaxCurve)surrogate.x;
            obj.xMultiplier = surrogate.xMultiplier;
            obj.y = (ParticleSystem.MinMaxCurve)surrogate.y;
            obj.yMultiplier = surrogate.yMultiplier;
            obj.z = (ParticleSystem.MinMaxCurve)surrogate.z;
            obj.zMultiplier = surrogate.zMultiplier;
            return obj;
        }

        /// <summary>
        /// Reverse conversion with no null check, producing eleven new MinMaxCurve surrogates.
        /// </summary>
        public static explicit operator PersistentParticleSystemNestedVelocityOverLifetimeModule(ParticleSystem.VelocityOverLifetimeModule obj)
        {
            PersistentParticleSystemNestedVelocityOverLifetimeModule surrogate = new PersistentParticleSystemNestedVelocityOverLifetimeModule();
            surrogate.enabled = obj.enabled;
            surrogate.orbitalOffsetX = (PersistentParticleSystemNestedMinMaxCurve)obj.orbitalOffsetX;
            surrogate.orbitalOffsetXMultiplier = obj.orbitalOffsetXMultiplier;
            surrogate.orbitalOffsetY = (PersistentParticleSystemNestedMinMaxCurve)obj.orbitalOffsetY;
            surrogate.orbitalOffsetYMultiplier = obj.orbitalOffsetYMultiplier;
            surrogate.orbitalOffsetZ = (PersistentParticleSystemNestedMinMaxCurve)obj.orbitalOffsetZ;
            surrogate.orbitalOffsetZMultiplier = obj.orbitalOffsetZMultiplier;
            surrogate.orbitalX = (PersistentParticleSystemNestedMinMaxCurve)obj.orbitalX;
            surrogate.orbitalXMultiplier = obj.orbitalXMultiplier;
            surrogate.orbitalY = (PersistentParticleSystemNestedMinMaxCurve)obj.orbitalY;
            surrogate.orbitalYMultiplier = obj.orbitalYMultiplier;
            surrogate.orbitalZ = (PersistentParticleSystemNestedMinMaxCurve)obj.orbitalZ;
            surrogate.orbitalZMultiplier = obj.orbitalZMultiplier;
            surrogate.radial = (PersistentParticleSystemNestedMinMaxCurve)obj.radial;
            surrogate.radialMultiplier = obj.radialMultiplier;
            surrogate.space = obj.space;
            surrogate.speedModifier = (PersistentParticleSystemNestedMinMaxCurve)obj.speedModifier;
            surrogate.speedModifierMultiplier = obj.speedModifierMultiplier;
            surrogate.x = (PersistentParticleSystemNestedMinMaxCurve)obj.x;
            surrogate.xMultiplier = obj.xMultiplier;
            surrogate.y = (PersistentParticleSystemNestedMinMaxCurve)obj.y;
            surrogate.yMultiplier = obj.yMultiplier;
            surrogate.z = (PersistentParticleSystemNestedMinMaxCurve)obj.z;
            surrogate.zMultiplier = obj.zMultiplier;
            return surrogate;
        }
    }
}
