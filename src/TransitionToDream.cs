/*
 * Starts a one-off visual and audio transition around the player and animates it over time.
 * DoTransition spawns a particle under the player, switches the camera shake to a strong noise
 * profile, sets the blur radius on the renderer's first feature and plays a sound.
 * TransitionMaterials then updates the environment and player materials once per frame and finally
 * switches the camera to a mild noise profile.
 */
using Cinemachine;
using KuwaharaFilterURP;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using System.Collections;
using System.Collections.Generic;

public class TransitionToDream : MonoBehaviour
{
    [SerializeField] protected List<Material> m_Materials;
    [SerializeField] protected GameObject m_Particle;
    [SerializeField] protected AnimationCurve m_Curve;
    [SerializeField] protected NoiseSettings m_ShakeNoise;
    [SerializeField] protected NoiseSettings m_MildSettings;
    [SerializeField] protected float m_Multiplier;
    [SerializeField] protected ForwardRendererData m_RendererData;
    [SerializeField] protected int m_GausRadius;
    Transform player;
    public float speed =0.5f;
    CinemachineVirtualCamera m_Camera;
    public ObjectRuntimeSet environment;
    public void DoTransition()
    {
        player = FindObjectOfType<ThirdPersonController>().transform;   
        Instantiate(m_Particle, player);
        StartCoroutine(TransitionMaterials());
        // Assigned after StartCoroutine, but the coroutine reads m_Camera only after its loop,
        // which always yields at least once.
        m_Camera = FindObjectOfType<CinemachineVirtualCamera>();
        m_Camera.GetCinemachineComponent<CinemachineBasicMultiChannelPerlin>().m_NoiseProfile = m_ShakeNoise;
        ((AnisotropicKuwaharaEffectURP)m_RendererData.rendererFeatures[0]).Settings.GaussRadius = m_GausRadius;
        AudioSource.PlayClipAtPoint(Resources.Load("Sounds/Transition",typeof(AudioClip)) as AudioClip,player.position);

    }

    IEnumerator TransitionMaterials()
    {
        float time = 0.0f;
        var player = FindObjectOfType<ThirdPersonController>().GetComponentInChildren<SkinnedMeshRenderer>();
        while(time < 1) {
            // With speed 0.5 at 60 fps, time gains about 0.0083 per frame and reaches 1 after
            // about two seconds. Min keeps the last frame at exactly 1.
            time = System.Math.Min(time +Time.deltaTime*speed, 1);
            for (int i=0;i<environment.objects.Count;i++)
            {
                if (environment.objects[i].TryGetComponent<Renderer>(out Renderer ren))
                {
                    // Renderer.material gives each renderer its own material instance, so shared
                    // materials stay unchanged.
                    ren.material.SetVector("_Position", player.transform.position);
                    ren.material.SetFloat("_Distance", m_Curve.Evaluate(time));
                    ren.material.SetFloat("_Multiplier", m_Multiplier);

                }
            }
            // _Ghost climbs to m_Multiplier.
            player.material.SetFloat("_Ghost", time*m_Multiplier);
            yield return null;
        }
        // Runs once time reaches 1, replacing the shake with the calmer noise.
        m_Camera.GetCinemachineComponent<CinemachineBasicMultiChannelPerlin>().m_NoiseProfile = m_MildSettings;
    }

}
