// Stand-in for Unity's built-in components: Camera (one orthographic projection), Collider (a box
// that the host gives it), Rigidbody (values only), Animator (states from the transitions that the
// host gives, as its controller asset would), AudioSource, AudioClip, Material, Texture and
// ParticleSystem. What a player would hear or see prints a line.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Camera, which can also project in perspective, this stub always maps points
    /// orthographically, and main is a plain field rather than a lookup of the tagged camera.
    /// </summary>
    public class Camera : Behaviour
    {
        public static Camera main;

        public Rect rect = new Rect(0, 0, 1, 1);
        public float orthographicSize = 5;

        float Largura => Screen.width * rect.width;
        float Altura => Screen.height * rect.height;
        float MeiaLargura => orthographicSize * Largura / Altura;

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            return new Vector3(Screen.width * rect.x + (local.x / MeiaLargura + 1) / 2 * Largura, Screen.height * rect.y + (local.y / orthographicSize + 1) / 2 * Altura, local.z);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            float x = ((position.x - Screen.width * rect.x) / Largura * 2 - 1) * MeiaLargura;
            float y = ((position.y - Screen.height * rect.y) / Altura * 2 - 1) * orthographicSize;
            return new Ray(transform.position + transform.rotation * new Vector3(x, y, 0), transform.rotation * Vector3.forward);
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);

        // Distance along the ray to the box, or null when the ray misses it.
        internal float? Cruzar(Ray raio)
        {
            float perto = 0, longe = float.MaxValue;
            Vector3 meio = transform.position + center;
            float[] origem = { raio.origin.x, raio.origin.y, raio.origin.z }, direcao = { raio.direction.x, raio.direction.y, raio.direction.z };
            float[] minimo = { meio.x - size.x / 2, meio.y - size.y / 2, meio.z - size.z / 2 }, maximo = { meio.x + size.x / 2, meio.y + size.y / 2, meio.z + size.z / 2 };
            for (int i = 0; i < 3; i++)
            {
                float a = (minimo[i] - origem[i]) / direcao[i], b = (maximo[i] - origem[i]) / direcao[i];
                if (float.IsNaN(a) || float.IsNaN(b))
                    return null;
                perto = Math.Max(perto, Math.Min(a, b));
                longe = Math.Min(longe, Math.Max(a, b));
            }
            return perto <= longe ? perto : null;
        }
    }

    /// <summary>
    /// Unlike Unity, nothing here moves the body by its velocity or applies drag.
    /// </summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public float drag;
    }

    public struct AnimatorStateInfo
    {
        internal string estado;

        public bool IsName(string name) => estado == name;
    }

    public class Animator : Behaviour
    {
        public Dictionary<string, string> transicoes = new Dictionary<string, string>();
        public string estado = "";

        public void SetTrigger(string name)
        {
            Cena.Mostrar("animator " + this.name + ": " + name);
            if (transicoes.TryGetValue(name, out string proximo))
                estado = proximo;
        }

        // The stand-in moves to the trigger's state at once, so no trigger waits to be reset.
        public void ResetTrigger(string name) { }

        /// <summary>
        /// The layer index is ignored; Unity reads the state of the given layer.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo { estado = estado };
    }

    public class AudioClip : Object
    {
        public int samples, channels, frequency;

        public float length => (float)samples / frequency;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) => new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency };
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float pitch = 1;
        /// <summary>
        /// Stays true until Stop, while Unity clears it once a non-looping clip ends.
        /// </summary>
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Cena.Mostrar(string.Format(CultureInfo.InvariantCulture, "sound {0} (pitch {1})", clip?.name, pitch));
        }

        public void Stop() => isPlaying = false;
    }

    public class Texture : Object { }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class ParticleSystem : Component
    {
        public void Play() => Cena.Mostrar("particles " + name);
    }
}
