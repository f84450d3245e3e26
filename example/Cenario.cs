// The scene, built in code as the editor would hold it: every object and field that the jobs read,
// with plain values and blank placeholder art. Each object is named after the field that holds it,
// array elements with their index appended (Jogo2Level3).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Cenario
{
    /// <summary>
    /// Order matters: Cena.Nova unloads the previous scene and puts Cena in loading, so every
    /// object built here registers without an Awake. Only Cena.Iniciar at the end sends Awake and
    /// then Start, by which time every field below is filled.
    /// </summary>
    public static void Construir()
    {
        Cena.Nova();
        Soomla.Store.SoomlaStore.Limpar();
        AdColony.Ads.Limpar();

        Objeto("DataManager").AddComponent<DataManager>();
        GUIManager gui = Objeto("GUIManager").AddComponent<GUIManager>();
        GameObject gm = Objeto("GameManager");
        GameManager jogo = gm.AddComponent<GameManager>();
        gm.AddComponent<AudioSource>();
        Objeto("AdManager").AddComponent<AdManager>();

        // A camera looking straight down on the field: the screen's right is +x and its top is +z.
        jogo.CameraParent = Objeto("CameraParent");
        // At world (0, 20, 10) and pitched 90 degrees about x, the camera looks straight down. An
        // orthographic size of 10 shows 20 units of z, from 0 to 20.
        Camera.main = Com<Camera>("MainCamera", jogo.CameraParent, new Vector3(0, 20, 10));
        Camera.main.transform.localEulerAngles = new Vector3(90, 0, 0);
        Camera.main.orthographicSize = 10;
        Camera.main.gameObject.AddComponent<Animator>();

        jogo.ObjetosIntro = Objeto("ObjetosIntro");
        Personagem("PersonagemIntro", jogo.ObjetosIntro);

        GameObject jogo1 = jogo.ObjetosJogo1 = Objeto("ObjetosJogo1");
        jogo.Jogo1PersonagemAnimator = Personagem("Jogo1PersonagemAnimator", jogo1).AddComponent<Animator>();
        jogo.bola1 = Bola("bola1", jogo1, new Vector3(0, 1, 0.5f));
        BolaController bola = jogo.bola1.AddComponent<BolaController>();
        // Each chained assignment gives BolaController and GameManager the same Collider instance,
        // so both scripts hold one object per sensor.
        bola.SensorPernaEsquerda = jogo.Jogo1SensorPernaEsquerda = Com<Collider>("SensorPernaEsquerda", jogo1);
        bola.SensorPernaDireita = jogo.Jogo1SensorPernaDireita = Com<Collider>("SensorPernaDireita", jogo1);
        bola.SensorCoxaEsquerda = jogo.Jogo1SensorCoxaEsquerda = Com<Collider>("SensorCoxaEsquerda", jogo1);
        bola.SensorCoxaDireita = jogo.Jogo1SensorCoxaDireita = Com<Collider>("SensorCoxaDireita", jogo1);
        bola.SensorPernaEsquerdaTutorial = Com<Collider>("SensorPernaEsquerdaTutorial", jogo1);
        bola.SensorPernaDireitaTutorial = Com<Collider>("SensorPernaDireitaTutorial", jogo1);
        bola.chao = Com<Collider>("chao", jogo1);
        // The three points form a shallow arc: x −1, 0 and 1, with the middle one 0.5 further
        // along z.
        jogo.Jogo1ponto1 = Objeto("Jogo1ponto1", jogo1, new Vector3(-1, 0, 1));
        jogo.Jogo1ponto2 = Objeto("Jogo1ponto2", jogo1, new Vector3(0, 0, 1.5f));
        jogo.Jogo1ponto3 = Objeto("Jogo1ponto3", jogo1, new Vector3(1, 0, 1));
        // Jogo1CameraTarget has no parent, so hiding ObjetosJogo1 leaves it active.
        jogo.Jogo1CameraTarget = Objeto("Jogo1CameraTarget", null, new Vector3(0, 2, -6));

        GameObject jogo2 = jogo.ObjetosJogo2 = Objeto("ObjetosJogo2");
        jogo.Jogo2PersonagemAnimator = Personagem("Jogo2PersonagemAnimator", jogo2).AddComponent<Animator>();
        jogo.Jogo2Bola = Bola("Jogo2Bola", jogo2, Vector3.zero);
        jogo.Jogo2Level = Varios("Jogo2Level", 40, (nome, i) => Objeto(nome, jogo2));
        // Each of the 40 levels, Jogo2Level0 to Jogo2Level39, gets a goal child such as
        // Jogo2Level0Gol at world (0, 1, 20). Its Jogo2Gol reports a success when Jogo2Bola enters
        // it.
        foreach (GameObject nivel in jogo.Jogo2Level)
            Com<Collider>(nivel.name + "Gol", nivel, new Vector3(0, 1, 20)).gameObject.AddComponent<Jogo2Gol>();
        // Ball spots cycle x through −2, −1, 0, 1, 2 every five levels (level 7: 7 % 5 − 2 = 0). y
        // 0.11 is half the ball's 0.22 collider, so the ball rests on y 0.
        jogo.Jogo2PosicaoBola = Varios("Jogo2PosicaoBola", 40, (nome, i) => Objeto(nome, jogo2, new Vector3(i % 5 - 2, 0.11f, 0)));
        // The player stands half a unit left of the ball spot and one unit behind it, e.g. (−0.5,
        // 0, −1) at level 7.
        jogo.Jogo2PersonagemPosicao = Varios("Jogo2PersonagemPosicao", 40, (nome, i) => Objeto(nome, jogo2, new Vector3(i % 5 - 2.5f, 0, -1)));
        jogo.Jogo2MinX = Valores(40, i => -2f);
        jogo.Jogo2MaxX = Valores(40, i => 2f);
        jogo.Jogo2MinY = Valores(40, i => 3f);
        jogo.Jogo2MaxY = Valores(40, i => 7f);
        // Jogo2Step grows from 0.1 at level 0 to 0.295 at level 39 (0.1 + 39 × 0.005). Jogo2MaxZ
        // grows from 18 to 21.9.
        jogo.Jogo2Step = Valores(40, i => 0.1f + i * 0.005f);
        jogo.Jogo2MaxZ = Valores(40, i => 18 + i * 0.1f);

        GameObject jogo3 = jogo.ObjetosJogo3 = Objeto("ObjetosJogo3");
        jogo.Jogo3Level = Varios("Jogo3Level", 30, (nome, i) => Objeto(nome, jogo3));
        foreach (GameObject nivel in jogo.Jogo3Level)
        {
            // The player's finish goes at (0, 0, 10) and the ball's at (5, 0, 10). Each has a
            // Collider that the other object receives in a contact.
            Com<Jogo3PontoChegadaJogador>(nivel.name + "PontoChegadaJogador", nivel, new Vector3(0, 0, 10)).gameObject.AddComponent<Collider>();
            Com<Jogo3PontoChegadaBola>(nivel.name + "PontoChegadaBola", nivel, new Vector3(5, 0, 10)).gameObject.AddComponent<Collider>();
        }
        // Level i starts the player at (0, 0, −i), so the player's finish is 10 + i units ahead in
        // z, e.g. 15 at level 5.
        jogo.Jogo3PosicaoJogador = Valores(30, i => new Vector3(0, 0, -i));
        jogo.Jogo3PosicaoBola = Valores(30, i => new Vector3(3, 0.11f, -i));
        jogo.Jogo3Personagem = Com<Collider>("Jogo3Personagem", jogo3).gameObject;
        // JogadorTerceiraPessoa goes on a child rig because it moves its parent, Jogo3Personagem,
        // and turns only the rig.
        Personagem("JogadorTerceiraPessoa", jogo.Jogo3Personagem).AddComponent<JogadorTerceiraPessoa>();
        // As a child of Jogo3Personagem, the camera target follows the player; (0, 4, −6) is only
        // its starting world position.
        jogo.Jogo3CameraTarget = Objeto("Jogo3CameraTarget", jogo.Jogo3Personagem, new Vector3(0, 4, -6));
        jogo.Jogo3Bola = Bola("Jogo3Bola", jogo3, Vector3.zero);

        GameObject jogo4 = jogo.ObjetosJogo4 = Objeto("ObjetosJogo4");
        jogo.Jogo4Campo = Com<CampoToque>("Jogo4Campo", jogo4, new Vector3(0, 0, 10)).gameObject;
        jogo.Jogo4Campo.GetComponent<CampoToque>().maxForce = 8;
        jogo.Jogo4Campo.AddComponent<Collider>().size = new Vector3(30, 0.2f, 30);
        // At y 0.21 the ball's bottom, 0.11 below its centre, sits at 0.1. That is half the field
        // collider's 0.2 thickness above the field's y 0.
        jogo.Jogo4Bola = Bola("Jogo4Bola", jogo4, new Vector3(0, 0.21f, 0));
        // All ten Jogo4 levels start inactive, so Cena.Iniciar skips them.
        jogo.Jogo4Level = Varios("Jogo4Level", 10, (nome, i) => Objeto(nome, jogo4));
        foreach (GameObject nivel in jogo.Jogo4Level)
            nivel.SetActive(false);

        jogo.ObjetosJogo5 = Objeto("ObjetosJogo5");
        Personagem("PersonagemJogo5", jogo.ObjetosJogo5);
        jogo.ObjetosJogo6 = Objeto("ObjetosJogo6");
        gui.Jogo6PersonagemSet = Personagem("Jogo6PersonagemSet", jogo.ObjetosJogo6).GetComponent<SetPersonagem>();
        // This runs after the hand-set fields because it fills only those still null. The
        // remaining GameManager reference fields become placeholders under GameManager's own
        // object.
        Preencher(jogo, gm);

        GameObject ui = Objeto("UIRoot");
        gui.PanelsMain = Varios("PanelsMain", 2, (nome, i) => Painel(nome, ui));
        gui.PanelsJogo1 = Varios("PanelsJogo1", 1, (nome, i) => Painel(nome, ui));
        gui.PanelsJogo2 = Varios("PanelsJogo2", 1, (nome, i) => Painel(nome, ui));
        gui.PanelsJogo3 = Varios("PanelsJogo3", 1, (nome, i) => Painel(nome, ui));
        gui.PanelsJogo4 = Varios("PanelsJogo4", 1, (nome, i) => Painel(nome, ui));
        gui.PanelsJogo5 = Varios("PanelsJogo5", 1, (nome, i) => Painel(nome, ui));
        gui.PanelsJogo6 = Varios("PanelsJogo6", 1, (nome, i) => Painel(nome, ui));
        // PanelsTutorial holds the same Animators that are stored in PanelLeftTap and
        // PanelRightTap.
        gui.PanelsTutorial = new[] { gui.PanelLeftTap = Painel("PanelLeftTap", ui), gui.PanelRightTap = Painel("PanelRightTap", ui) };
        gui.PanelRec = Painel("PanelRec", ui, "ScaleZero");
        gui.Jogo2JogadaSuccess = Varios("Jogo2JogadaSuccess", 3, (nome, i) => Objeto(nome, ui));
        gui.Jogo2JogadaFailed = Varios("Jogo2JogadaFailed", 3, (nome, i) => Objeto(nome, ui));
        gui.Jogo2Estrelas = Varios("Jogo2Estrelas", 3, (nome, i) => Objeto(nome, ui));
        gui.Jogo3Estrelas = Varios("Jogo3Estrelas", 3, (nome, i) => Objeto(nome, ui));
        gui.Jogo4Estrelas = Varios("Jogo4Estrelas", 3, (nome, i) => Objeto(nome, ui));
        // The locker room offers the characters that Jogo6GetEquippedProductID knows, all kits and boots.
        gui.Jogo6Product0ID = Valores(3, i => "personagem" + (i + 1));
        gui.Jogo6Product1ID = Valores(18, i => "uniforme" + (i + 1));
        gui.Jogo6Product2ID = Valores(10, i => "chuteira" + (i + 1));
        // Prices are strings with one value per category: 25000 for each personagem, 5000 for each
        // uniforme and 2000 for each chuteira.
        gui.Jogo6Product0IDPrice = Valores(3, i => "25000");
        gui.Jogo6Product1IDPrice = Valores(18, i => "5000");
        gui.Jogo6Product2IDPrice = Valores(10, i => "2000");
        gui.Jogo6UniformeTextures = Valores(18, i => new Texture { name = "uniforme" + (i + 1) });
        gui.Jogo6ChuteiraTextures = Valores(10, i => new Texture { name = "chuteira" + (i + 1) });
        Preencher(gui, ui);

        UIViewport viewport = Com<Camera>("CameraViewport").gameObject.AddComponent<UIViewport>();
        viewport.sourceCamera = Camera.main;
        // topLeft and bottomRight bound a rectangle 17.78 wide and 10 deep in z, centred on z 10
        // under the main camera; 17.78 / 10 is a 16:9 ratio.
        viewport.topLeft = Objeto("topLeft", null, new Vector3(-8.89f, 0, 15)).transform;
        viewport.bottomRight = Objeto("bottomRight", null, new Vector3(8.89f, 0, 5)).transform;

        Cena.Iniciar();
    }

    /// <summary>
    /// pai is set before posicao, and transform.position is world space. The object therefore lands
    /// at posicao whatever its parent is, and a null pai leaves it at the root.
    /// </summary>
    static GameObject Objeto(string nome, GameObject pai = null, Vector3 posicao = default)
    {
        GameObject objeto = new GameObject(nome);
        objeto.transform.parent = pai?.transform;
        objeto.transform.position = posicao;
        return objeto;
    }

    static T Com<T>(string nome, GameObject pai = null, Vector3 posicao = default) where T : Component => Objeto(nome, pai, posicao).AddComponent<T>();

    /// <summary>
    /// The index is appended to each name, so 40 of "Jogo2Level" gives Jogo2Level0 to Jogo2Level39;
    /// criar also receives the index.
    /// </summary>
    static T[] Varios<T>(string nome, int quantos, Func<string, int, T> criar) => Enumerable.Range(0, quantos).Select(i => criar(nome + i, i)).ToArray();

    static T[] Valores<T>(int quantos, Func<int, T> valor) => Enumerable.Range(0, quantos).Select(valor).ToArray();

    static GameObject Bola(string nome, GameObject pai, Vector3 posicao)
    {
        GameObject bola = Objeto(nome, pai, posicao);
        bola.AddComponent<Rigidbody>();
        bola.AddComponent<Collider>().size = new Vector3(0.22f, 0.22f, 0.22f);
        return bola;
    }

    // A character rig with one model for each of the locker room's characters.
    static GameObject Personagem(string nome, GameObject pai)
    {
        GameObject rig = Objeto(nome, pai);
        // The models are children named after the rig, e.g. PersonagemIntroModelos0 to
        // PersonagemIntroModelos2, matching personagem1 to personagem3 by index.
        rig.AddComponent<SetPersonagem>().Modelos = Varios(nome + "Modelos", 3, (modelo, i) => Objeto(modelo, rig));
        return rig;
    }

    // A UI panel, whose animator controller leads each trigger to its state.
    static Animator Painel(string nome, GameObject pai, string inicial = "PanelScaleDisable")
    {
        Animator painel = Com<Animator>(nome, pai);
        painel.estado = inicial;
        painel.transicoes = new Dictionary<string, string> { ["enable"] = "PanelScale", ["disable"] = "PanelScaleDisable", ["destaque"] = "PanelDestaque" };
        return painel;
    }

    // Fills each empty field of a script with a plain object of its type, named after the field.
    static void Preencher(Component alvo, GameObject pai)
    {
        // GetValue returns null only for reference fields left unset, so value-type fields and
        // fields already assigned are skipped.
        foreach (FieldInfo campo in alvo.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(c => c.GetValue(alvo) == null))
        {
            Type tipo = campo.FieldType;
            // Animator is tested before the general Component case, so Animator fields become
            // panels. An AudioClip gets 44100 samples at 44100 Hz on one channel, which is one
            // second of sound.
            object valor = tipo == typeof(Animator) ? Painel(campo.Name, pai)
                : tipo == typeof(GameObject) ? Objeto(campo.Name, pai)
                : tipo == typeof(Material) ? new Material { name = campo.Name }
                : tipo == typeof(AudioClip) ? AudioClip.Create(campo.Name, 44100, 1, 44100, false)
                : tipo.IsSubclassOf(typeof(Component)) ? Objeto(campo.Name, pai).AddComponent(tipo)
                : null;
            // Any other type, such as arrays, strings or textures, gives null, and the field stays
            // empty.
            if (valor != null)
                campo.SetValue(alvo, valor);
        }
    }
}
