// The host's commands (see README): each does Unity's part, a click, a tap, a contact or time.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Hospedeiro
{
    const BindingFlags Membros = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    /// <summary>
    /// Everything after # is dropped and words are split on spaces, so a blank or comment-only line
    /// does nothing. Any exception, such as an index error from a missing argument, is printed and
    /// the next line still runs.
    /// </summary>
    public static void Executar(string linha)
    {
        string[] partes = linha.Split('#')[0].Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (partes.Length == 0)
            return;
        Cena.Mostrar("> " + string.Join(" ", partes));
        try
        {
            Comando(partes[0], partes.Skip(1).ToArray());
        }
        catch (Exception erro)
        {
            Cena.Mostrar("error: " + erro.GetType().Name + ": " + erro.Message);
        }
    }

    static void Comando(string nome, string[] a)
    {
        switch (nome)
        {
            case "click": Clicar(a[0], a.Skip(1).ToArray()); break;
            // Cena.Esperar runs whole frames of 1/64 s, rounding up: wait 0.5 runs 32 frames, and
            // wait 0.51 runs 33.
            case "wait": Cena.Esperar(Numero(a[0])); break;
            case "tap": Cena.Tocar(Numero(a[0]), Numero(a[1])); break;
            case "enter": Contato("OnTriggerEnter", a[0], a[1]); break;
            case "stay": Contato("OnTriggerStay", a[0], a[1]); break;
            case "exit": Contato("OnTriggerExit", a[0], a[1]); break;
            case "move": Objeto(a[0]).transform.position = new Vector3(Numero(a[1]), Numero(a[2]), Numero(a[3])); break;
            case "axis": Cena.Eixos(Numero(a[0]), Numero(a[1])); break;
            case "active": Objeto(a[0]).SetActive(bool.Parse(a[1])); break;
            case "print": Cena.Mostrar(Texto(a.Length == 1 ? Ler(null, a[0]) : Ler(Objeto(a[0]), a[1]))); break;
            default: throw new ArgumentException("unknown command " + nome);
        }
    }

    /// <summary>
    /// The invariant culture makes 0.5 parse the same under every locale.
    /// </summary>
    static float Numero(string texto) => float.Parse(texto, CultureInfo.InvariantCulture);

    /// <summary>
    /// When names repeat, the first object with that name is used.
    /// </summary>
    static GameObject Objeto(string nome) => Cena.Procurar(nome) ?? throw new ArgumentException("no object " + nome);

    // click Component.Method args: calls that public method of the scene's component, as a button's OnClick would.
    static void Clicar(string alvo, string[] argumentos)
    {
        string[] nomes = alvo.Split('.');
        MonoBehaviour componente = Cena.Script(nomes[0]) ?? throw new ArgumentException("no component " + nomes[0]);
        // The first public method with that name and argument count is taken. Each text argument
        // is converted to its parameter's type, e.g. "3" to an int.
        MethodInfo metodo = componente.GetType().GetMethods().First(m => m.Name == nomes[1] && m.GetParameters().Length == argumentos.Length);
        metodo.Invoke(componente, metodo.GetParameters().Select((p, i) => Convert.ChangeType(argumentos[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray());
    }

    // Both objects' scripts get the trigger message with the other's collider; a hidden object has no contact.
    static void Contato(string mensagem, string nomeA, string nomeB)
    {
        GameObject a = Objeto(nomeA), b = Objeto(nomeB);
        if (!a.activeInHierarchy || !b.activeInHierarchy)
        {
            Cena.Mostrar("no contact: " + (a.activeInHierarchy ? nomeB : nomeA) + " is hidden");
            return;
        }
        // Both directions get the message: A's scripts receive B's collider, then B's scripts
        // receive A's. An object without a Collider passes null.
        foreach ((GameObject este, GameObject outro) in new[] { (a, b), (b, a) })
            foreach (MonoBehaviour script in este.GetComponents<MonoBehaviour>())
                Cena.Enviar(script, mensagem, outro.GetComponent<Collider>());
    }

    // print object Component.member… or print StaticClass.member…
    static object Ler(GameObject objeto, string caminho)
    {
        string[] nomes = caminho.Split('.');
        // With GameObject as the first word, the object itself is the start; any other word picks
        // the first component of that type name. With no object, the first word names a type in
        // Cena's assembly, and its members are read as static.
        object valor = objeto == null ? null : nomes[0] == "GameObject" ? objeto : objeto.GetComponents<Component>().First(c => c.GetType().Name == nomes[0]);
        Type tipo = objeto == null ? typeof(Cena).Assembly.GetTypes().First(t => t.Name == nomes[0]) : valor.GetType();
        foreach (string nome in nomes.Skip(1))
        {
            MemberInfo membro = tipo.GetMember(nome, Membros).First();
            valor = membro is FieldInfo campo ? campo.GetValue(valor) : ((PropertyInfo)membro).GetValue(valor);
            // If the path hits a null, the next lookup throws on the null type, and Executar
            // prints the error.
            tipo = valor?.GetType();
        }
        return valor;
    }

    /// <summary>
    /// Lists print recursively in brackets, e.g. [-2, -2, …], and null prints as null.
    /// </summary>
    static string Texto(object valor) => valor is IEnumerable lista && valor is not string ? "[" + string.Join(", ", lista.Cast<object>().Select(Texto)) + "]" : Convert.ToString(valor, CultureInfo.InvariantCulture) ?? "null";
}
