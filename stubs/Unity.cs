// A plain stand-in for Unity, Cinemachine and the Kuwahara renderer feature.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public class Object
    {
        protected static List<Object> all = new();
        public string name;
        public Object() => all.Add(this);
        /// <summary>
        /// With no match this throws, unlike Unity, which returns null.
        /// </summary>
        public static T FindObjectOfType<T>() => all.OfType<T>().First();
        /// <summary>
        /// Ignores both arguments and returns a new empty GameObject; Unity clones original under
        /// parent.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Transform parent) => new();
    }
    public class ScriptableObject : Object { }
    public class AudioClip : Object { }
    public class GameObject : Object
    {
        public Transform transform = new();
        public T AddComponent<T>() where T : Component, new() => new() { gameObject = this };
        public bool TryGetComponent<T>(out T component) where T : Component => (component = all.OfType<T>().FirstOrDefault(c => c.gameObject == this)) != null;
    }
    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        /// <summary>
        /// Searches only this GameObject; Unity also searches its children.
        /// </summary>
        public T GetComponentInChildren<T>() where T : Component => gameObject.TryGetComponent(out T component) ? component : null;
    }
    public class Transform { public Vector3 position; }
    public class MonoBehaviour : Component
    {
        static List<IEnumerator> routines = new();
        public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
        public static bool Update() { routines.RemoveAll(routine => !routine.MoveNext()); return routines.Count > 0; }
    }
    public static class Time { public static float deltaTime; }
    public class AnimationCurve { public Func<float, float> curve; public float Evaluate(float time) => curve(time); }
    public class Material : Dictionary<string, object>
    {
        public void SetFloat(string name, float value) => this[name] = value;
        public void SetVector(string name, Vector3 value) => this[name] = value;
    }
    public class Renderer : Component { public Material material = new(); }
    public class SkinnedMeshRenderer : Renderer { }
    public static class AudioSource { public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine($"{clip.name} {position}"); }
    /// <summary>
    /// Always returns a new AudioClip named path, ignoring type; Unity loads the asset or returns
    /// null.
    /// </summary>
    public static class Resources { public static Object Load(string path, Type type) => new AudioClip { name = path }; }
}

namespace UnityEngine.Rendering.Universal
{
    public class ScriptableRendererFeature : ScriptableObject { }
    public class ForwardRendererData : ScriptableObject { public List<ScriptableRendererFeature> rendererFeatures = new(); }
}

namespace Cinemachine
{
    using UnityEngine;
    public class NoiseSettings : ScriptableObject { }
    public class CinemachineBasicMultiChannelPerlin : MonoBehaviour { public NoiseSettings m_NoiseProfile; }
    public class CinemachineVirtualCamera : MonoBehaviour { public T GetCinemachineComponent<T>() where T : Component => GetComponentInChildren<T>(); }
}

namespace KuwaharaFilterURP
{
    public class AnisotropicKuwaharaEffectURP : UnityEngine.Rendering.Universal.ScriptableRendererFeature
    {
        public class EffectSettings { public int GaussRadius; }
        public EffectSettings Settings = new();
    }
}
