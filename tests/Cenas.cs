using System.IO;
using Soomla.Store;
using UnityEngine;
using Xunit;

// The tests share the engine's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test builds the example's scene and drives it with the host's commands.
public abstract class Cenas
{
    readonly StringWriter saida = new StringWriter();

    protected Cenas()
    {
        Cena.Saida = saida;
        Cenario.Construir();
    }

    protected static GameManager Jogo => GameManager.instance;
    protected static GUIManager Gui => GUIManager.instance;
    protected static int Moedas => StoreInventory.GetItemBalance("currency_main");

    // Runs the commands and returns what they printed, failing on an error.
    protected string Rodar(params string[] comandos)
    {
        int inicio = saida.GetStringBuilder().Length;
        foreach (string comando in comandos)
            Hospedeiro.Executar(comando);
        string impresso = saida.ToString().Substring(inicio);
        Assert.DoesNotContain("error:", impresso);
        return impresso;
    }

    protected static GameObject Objeto(string nome) => Cena.Procurar(nome);

    protected static Vector3 Velocidade(string bola) => Objeto(bola).GetComponent<Rigidbody>().velocity;

    protected static string Estado(Animator painel) => painel.estado;
}
