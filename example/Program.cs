/*
 * Sets up stub player, camera and ground objects, runs one DoTransition on a Dream with fixed test
 * values, and prints the noise profile name before and after the coroutine loop, then the ghost
 * and ground material entries and the Kuwahara Gauss radius.
 */
using Cinemachine;
using KuwaharaFilterURP;
using UnityEngine;

var player = new GameObject();
player.transform.position = new(1, 0, 2);
player.AddComponent<ThirdPersonController>();
var ghost = player.AddComponent<SkinnedMeshRenderer>();
var camera = new GameObject();
camera.AddComponent<CinemachineVirtualCamera>();
var noise = camera.AddComponent<CinemachineBasicMultiChannelPerlin>();
var ground = new GameObject();
var renderer = ground.AddComponent<Renderer>();
var dream = new GameObject().AddComponent<Dream>();
dream.environment = new() { objects = new() { ground, new() } };
Time.deltaTime = 0.5f;
dream.DoTransition();
System.Console.WriteLine(noise.m_NoiseProfile.name);
// Each stub Update steps every started coroutine once and returns false when none remain.
while (MonoBehaviour.Update()) { }
System.Console.WriteLine($"{noise.m_NoiseProfile.name} {ghost.material["_Ghost"]} {string.Join(" ", renderer.material)} {Object.FindObjectOfType<AnisotropicKuwaharaEffectURP>().Settings.GaussRadius}");

class Dream : TransitionToDream
{
    public Dream()
    {
        m_Particle = new();
        m_Curve = new() { curve = time => 30 * time };
        m_ShakeNoise = new() { name = "shaking" };
        m_MildSettings = new() { name = "mild" };
        m_Multiplier = 2;
        m_RendererData = new() { rendererFeatures = { new AnisotropicKuwaharaEffectURP() } };
        m_GausRadius = 6;
    }
}
