// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Transform, Behaviour,
// MonoBehaviour, coroutines and the attributes the scripts carry). The scene's loop is in Cena.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Gives the name alone, where Unity's Object.ToString adds the type in parentheses.
        /// </summary>
        public override string ToString() => name;
    }

    public class GameObject : Object
    {
        internal List<Component> componentes = new List<Component>();
        bool ativo = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Cena.objetos.Add(this);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf => ativo;
        public bool activeInHierarchy => ativo && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            ativo = value;
            if (activeInHierarchy)
                Cena.Despertar(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type tipo)
        {
            Component componente = (Component)Activator.CreateInstance(tipo);
            componente.gameObject = this;
            componentes.Add(componente);
            Cena.Registrar(componente);
            return componente;
        }

        public T GetComponent<T>() => componentes.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => componentes.OfType<T>().ToArray();

        /// <summary>
        /// Searches inactive objects too, while Unity's GetComponentInChildren without
        /// includeInactive returns only components on active objects.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            T achado = GetComponent<T>();
            foreach (Transform filho in transform.filhos)
                if (achado == null)
                    achado = filho.gameObject.GetComponentInChildren<T>();
            return achado;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class Transform : Component
    {
        internal List<Transform> filhos = new List<Transform>();
        Transform pai;

        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;

        public Transform parent
        {
            get => pai;
            // Only the parent link changes, so the local values stay and the world position moves;
            // Unity's parent setter keeps the world position instead.
            set { pai?.filhos.Remove(this); pai = value; value?.filhos.Add(this); }
        }

        public Vector3 position
        {
            get => pai == null ? localPosition : pai.position + pai.rotation * localPosition;
            set => localPosition = pai == null ? value : Quaternion.Inverse(pai.rotation) * (value - pai.position);
        }

        public Quaternion rotation
        {
            get => pai == null ? localRotation : pai.rotation * localRotation;
            set => localRotation = pai == null ? value : Quaternion.Inverse(pai.rotation) * value;
        }

        public Vector3 localEulerAngles
        {
            get => localRotation.eulerAngles;
            set => localRotation = Quaternion.Euler(value);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool despertou, comecou;

        public Coroutine StartCoroutine(IEnumerator routine) => Cena.IniciarRotina(this, routine, null);

        public Coroutine StartCoroutine(string methodName) => Cena.IniciarRotina(this, (IEnumerator)Cena.Enviar(this, methodName), methodName);

        // As in Unity, only a coroutine started by name can be stopped by name.
        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine rotina in Cena.rotinas.Where(r => r.dono == this && r.nome == methodName))
                rotina.terminou = true;
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour dono;
        internal IEnumerator passos;
        internal string nome;
        internal object espera;
        internal float fim;
        internal bool terminou;
    }

    public class WaitForSeconds
    {
        internal float segundos;

        public WaitForSeconds(float seconds) { segundos = seconds; }
    }

    public class ExecuteInEditMode : Attribute { }

    public class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is dropped, so unlike Unity, adding a component never adds the one it requires.
        /// </summary>
        public RequireComponent(Type tipo) { }
    }

    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menu) { }
    }
}
