// Stand-in for Unity's services: Time on a simulated clock, Input, PlayerPrefs kept in memory,
// Screen, Physics (gravity and a raycast against the colliders' boxes; no simulation: the host
// reports contacts) and the microphone, a device that gives a silent recording.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float realtimeSinceStartup { get; private set; }

        internal static void Zerar()
        {
            timeScale = 1;
            time = deltaTime = unscaledDeltaTime = realtimeSinceStartup = 0;
        }

        internal static void Avancar(float real)
        {
            unscaledDeltaTime = real;
            realtimeSinceStartup += real;
            deltaTime = real * timeScale;
            time += deltaTime;
        }
    }

    public static class Input
    {
        internal static bool fire1;
        internal static float horizontal, vertical;

        public static Vector3 mousePosition { get; internal set; }

        /// <summary>
        /// Unknown button or axis names give false or 0 here; Unity throws for names missing from
        /// its input settings.
        /// </summary>
        public static bool GetButtonDown(string buttonName) => buttonName == "Fire1" && fire1;

        public static float GetAxis(string axisName) => axisName == "Horizontal" ? horizontal : axisName == "Vertical" ? vertical : 0;

        internal static void Zerar()
        {
            fire1 = false;
            horizontal = vertical = 0;
            mousePosition = Vector3.zero;
        }
    }

    public static class PlayerPrefs
    {
        internal static Dictionary<string, int> valores = new Dictionary<string, int>();

        public static int GetInt(string key) => valores.TryGetValue(key, out int valor) ? valor : 0;

        public static void SetInt(string key, int value) => valores[key] = value;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed size, where Unity reports the real window.
        /// </summary>
        public static int width => 1280;
        public static int height => 720;
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction / direction.magnitude; }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public Collider collider;
        public float distance;
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);

        // The nearest active collider whose box the ray crosses.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit { distance = float.MaxValue };
            foreach (Collider caixa in Cena.objetos.Where(o => o.activeInHierarchy).SelectMany(o => o.componentes.OfType<Collider>()))
            {
                // A box around the origin is hit at distance 0, while Unity's Raycast skips
                // colliders the ray starts inside.
                float? distancia = caixa.Cruzar(ray);
                if (caixa.enabled && distancia < hitInfo.distance)
                    hitInfo = new RaycastHit { point = ray.origin + ray.direction * distancia.Value, collider = caixa, distance = distancia.Value };
            }
            return hitInfo.collider != null;
        }
    }

    public static class Microphone
    {
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency) => AudioClip.Create("microfone", lengthSec * frequency, 1, frequency, false);
    }
}
