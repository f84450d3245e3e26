// Stand-in for Unity's player loop: the scene's objects, Awake and Start, the frames (Update, the
// coroutines, LateUpdate), messages called by name, the input of a frame, and the lines that tell
// what a player would see or hear. The example host builds the scene and drives it from here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Cena
    {
        // 64 frames a second: a power of two, so that whole and half seconds add up exactly.
        public const float Quadro = 1f / 64;

        public static TextWriter Saida = Console.Out;

        internal static List<GameObject> objetos = new List<GameObject>();
        internal static List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        internal static List<Coroutine> rotinas = new List<Coroutine>();
        static bool carregando;
        static Dictionary<(Type, string), MethodInfo> metodos = new Dictionary<(Type, string), MethodInfo>();

        public static void Mostrar(string linha) => Saida.WriteLine(linha);

        // Unloads the scene that was there (OnDestroy) and clears the engine's static state.
        public static void Nova()
        {
            foreach (MonoBehaviour script in scripts.Where(s => s.despertou).ToList())
                Enviar(script, "OnDestroy");
            objetos.Clear();
            scripts.Clear();
            rotinas.Clear();
            carregando = true;
            Time.Zerar();
            Input.Zerar();
            PlayerPrefs.valores.Clear();
            Random.gerador = new System.Random(0);
            Camera.main = null;
        }

        // Ends the loading: every Awake of the active objects, then every Start.
        public static void Iniciar()
        {
            carregando = false;
            foreach (GameObject objeto in objetos.ToList())
                if (objeto.activeInHierarchy)
                    Despertar(objeto);
            Comecar();
        }

        public static GameObject Procurar(string nome) => objetos.FirstOrDefault(o => o.name == nome);

        public static MonoBehaviour Script(string tipo) => scripts.FirstOrDefault(s => s.GetType().Name == tipo);

        internal static void Registrar(Component componente)
        {
            if (componente is not MonoBehaviour script)
                return;
            scripts.Add(script);
            if (!carregando && script.gameObject.activeInHierarchy)
                Despertar(script.gameObject);
        }

        internal static void Despertar(GameObject objeto)
        {
            if (carregando)
                return;
            foreach (MonoBehaviour script in objeto.componentes.OfType<MonoBehaviour>().Where(s => !s.despertou).ToList())
            {
                script.despertou = true;
                Enviar(script, "Awake");
            }
            foreach (Transform filho in objeto.transform.filhos.ToList())
                if (filho.gameObject.activeSelf)
                    Despertar(filho.gameObject);
        }

        static bool Ativo(MonoBehaviour script) => script.enabled && script.gameObject.activeInHierarchy;

        static void Comecar()
        {
            foreach (MonoBehaviour script in scripts.Where(s => !s.comecou && Ativo(s)).ToList())
            {
                script.comecou = true;
                Enviar(script, "Start");
            }
        }

        // Calls a method by name, public or not, as Unity calls its messages.
        public static object Enviar(Component alvo, string nome, params object[] argumentos)
        {
            Type tipo = alvo.GetType();
            if (!metodos.TryGetValue((tipo, nome), out MethodInfo metodo))
            {
                for (Type t = tipo; t != null && metodo == null; t = t.BaseType)
                    metodo = t.GetMethod(nome, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                metodos[(tipo, nome)] = metodo;
            }
            try
            {
                return metodo?.Invoke(alvo, argumentos);
            }
            catch (TargetInvocationException erro)
            {
                ExceptionDispatchInfo.Capture(erro.InnerException).Throw();
                throw;
            }
        }

        internal static Coroutine IniciarRotina(MonoBehaviour dono, IEnumerator passos, string nome)
        {
            Coroutine rotina = new Coroutine { dono = dono, passos = passos, nome = nome };
            rotinas.Add(rotina);
            Passo(rotina);
            return rotina;
        }

        static void Passo(Coroutine rotina)
        {
            if (!rotina.passos.MoveNext())
                rotina.terminou = true;
            rotina.espera = rotina.passos.Current;
            if (rotina.espera is WaitForSeconds espera)
                rotina.fim = Time.time + espera.segundos;
        }

        static void Avancar(Coroutine rotina)
        {
            if (!rotina.dono.gameObject.activeInHierarchy)
                rotina.terminou = true;
            else if (rotina.espera is WaitForSeconds ? Time.time >= rotina.fim : !(rotina.espera is Coroutine dentro && !dentro.terminou))
                Passo(rotina);
        }

        // One frame: Start of the scripts that became active, Update, the coroutines, LateUpdate.
        public static void UmQuadro()
        {
            Time.Avancar(Quadro);
            Comecar();
            foreach (MonoBehaviour script in scripts.ToList())
                if (Ativo(script))
                    Enviar(script, "Update");
            foreach (Coroutine rotina in rotinas.ToList())
                if (!rotina.terminou)
                    Avancar(rotina);
            rotinas.RemoveAll(r => r.terminou);
            foreach (MonoBehaviour script in scripts.ToList())
                if (Ativo(script))
                    Enviar(script, "LateUpdate");
            Input.fire1 = false;
        }

        public static void Esperar(float segundos)
        {
            for (int i = (int)Math.Ceiling(segundos / Quadro - 1e-4); i > 0; i--)
                UmQuadro();
        }

        // Fire1 pressed at a screen point, for one frame.
        public static void Tocar(float x, float y)
        {
            Input.mousePosition = new Vector3(x, y, 0);
            Input.fire1 = true;
            UmQuadro();
        }

        public static void Eixos(float horizontal, float vertical)
        {
            Input.horizontal = horizontal;
            Input.vertical = vertical;
        }
    }
}
