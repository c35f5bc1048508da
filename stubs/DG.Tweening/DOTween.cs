// Stand-in for DOTween (DG.Tweening): tweens of Vector3 and Color values and sequences of them.
// A tween plays as soon as it is made and advances with the engine's frames (Time.deltaTime);
// a tween put into a sequence is played by the sequence. OnComplete is called at the end.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease
    {
        OutQuint,
    }

    public abstract class Tween
    {
        internal float duration;
        internal float elapsed;
        internal TweenCallback onComplete;
        bool running;

        protected Tween()
        {
            Run();
        }

        internal void Run()
        {
            if (!running)
            {
                running = true;
                EngineLoop.Updating += Update;
            }
        }

        /// <summary>Taken into a sequence: from now on the sequence plays it.</summary>
        internal void Nest()
        {
            running = false;
            EngineLoop.Updating -= Update;
        }

        void Update()
        {
            elapsed = Math.Min(elapsed + Time.deltaTime, duration);
            Goto(elapsed);
            if (elapsed >= duration)
            {
                running = false;
                EngineLoop.Updating -= Update;
                onComplete?.Invoke();
            }
        }

        internal abstract void Goto(float time);
    }

    public class Tweener : Tween
    {
        internal Ease? ease;
        readonly Action startup;
        readonly Action<float> apply;
        bool started;

        internal Tweener(float duration, Action startup, Action<float> apply)
        {
            this.duration = duration;
            this.startup = startup;
            this.apply = apply;
        }

        /// <summary>Sets the value at that time; the start value is read the first time.</summary>
        internal override void Goto(float time)
        {
            if (!started)
            {
                started = true;
                startup();
            }

            // With no ease set, t stays linear, unlike DOTween, which eases with OutQuad by
            // default. OutQuint is the only ease this stub knows.
            float t = duration > 0 ? Math.Min(time / duration, 1) : 1;
            if (ease == Ease.OutQuint)
            {
                t = 1 - (float)Math.Pow(1 - t, 5);
            }

            apply(t);
        }
    }

    public class Sequence : Tween
    {
        readonly List<(float at, Tween tween)> tweens = new List<(float, Tween)>();

        internal void Add(float at, Tween tween)
        {
            tween.Nest();
            tweens.Add((at, tween));
            duration = Math.Max(duration, at + tween.duration);
        }

        internal override void Goto(float time)
        {
            foreach (var (at, tween) in tweens)
            {
                if (time >= at)
                {
                    tween.Goto(Math.Min(time - at, tween.duration));
                }
            }
        }
    }

    public static class DOTween
    {
        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            Vector3 start = default(Vector3);
            return new Tweener(duration, () => start = getter(), t => setter(start + (endValue - start) * t));
        }

        public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            Color s = default(Color);
            return new Tweener(duration, () => s = getter(), t => setter(new Color(
                s.r + (endValue.r - s.r) * t, s.g + (endValue.g - s.g) * t,
                s.b + (endValue.b - s.b) * t, s.a + (endValue.a - s.a) * t)));
        }

        public static Sequence Sequence()
        {
            return new Sequence();
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            (t as Tweener).ease = ease;
            return t;
        }

        public static Sequence Append(this Sequence s, Tween t)
        {
            s.Add(s.duration, t);
            return s;
        }

        public static Sequence Insert(this Sequence s, float atPosition, Tween t)
        {
            s.Add(atPosition, t);
            return s;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static T Play<T>(this T t) where T : Tween
        {
            t.Run();
            return t;
        }
    }
}
