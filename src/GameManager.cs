/*
 * Drives a Unity football app made of an intro screen and six game modes, and acts as a scene-wide
 * singleton that other scripts reach through instance. Each start method stops or replaces the
 * shared AudioSource, sets a camera animator trigger, shows that mode's root object (plus one
 * level for modes 2 to 4) and fires setPersonagemEquipped so listeners refresh the character.
 * Update turns PausedGame into Time.timeScale and runs a three-second resume countdown. LateUpdate
 * redraws the game-2 trajectory and moves the camera rig after animation has been applied. Games 2
 * and 3 advance level by level through coroutines and callbacks, count misses as lives, and store
 * a best score of (level + 1) * 10 through DataManager when it beats the saved one. Soomla store
 * goods decide which textures the uniform and boot materials show.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.Advertisements;
using Soomla.Store;
using Soomla.Profile;
using Soomla.Highway;
using Soomla;

public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so other scripts can use it from their Start; if more than one
    /// GameManager wakes in a scene, the last assignment wins.
    /// </summary>
    public static GameManager instance;

    /// <summary>
    /// Cached from the GUIManager and DataManager singletons in Start; every method that touches
    /// the UI or saved scores relies on Start having already run.
    /// </summary>
    private GUIManager guiManager;
    private DataManager dataManager;

    public GameObject ObjetosIntro;
    public GameObject ObjetosJogo1;
    public GameObject ObjetosJogo2;
    public GameObject ObjetosJogo3;
    public GameObject ObjetosJogo4;
    public GameObject ObjetosJogo5;
    public GameObject ObjetosJogo6;

    /// <summary>
    /// Not assigned in this class; Update, LateUpdate and the coroutines read it to drop stale work
    /// once the player has left a mode.
    /// </summary>
    public GameId jogoAtual;

    public Material persongemMaterial;
    public Material uniformeMaterial;
    public Material chuteiraMaterial;

    /// <summary>
    /// Both events are invoked without a null check, so each needs at least one subscriber before
    /// Start (setPersonagemEquipped) or Jogo3Start (Jogo3EnableLevel) runs, or the call throws
    /// NullReferenceException.
    /// </summary>
    public delegate void Jogo3EnableLevels();
    public static event Jogo3EnableLevels Jogo3EnableLevel;
    public delegate void OnSetPersonagemEquipped();
    public static event OnSetPersonagemEquipped setPersonagemEquipped;

    public bool PlayingGame;
    /// <summary>
    /// Update turns this flag into Time.timeScale = 0, and clearing it resumes time through the
    /// countdown in UnpauseRegression.
    /// </summary>
    public bool PausedGame;
    /// <summary>
    /// While true, the resume countdown leaves Time.timeScale at 0; a successful game-1 touch
    /// clears it and restarts time.
    /// </summary>
    public bool TutorialOnGoing;

    public GameObject CameraParent;

    /// <summary>
    /// Guards the resume countdown so Update starts UnpauseRegression only once per unpause, even
    /// though timeScale stays 0 for several frames.
    /// </summary>
    public bool UnpausedInitialized;

    public AudioClip AudioTorcida;
    public AudioClip AudioSucesso;
    public AudioClip AudioMusica;
    public AudioClip AudioChute;

    #region
    // Jogo 1 Variables
    public Animator Jogo1PersonagemAnimator;

    public Collider Jogo1SensorPernaEsquerda;
    public Collider Jogo1SensorPernaDireita;

    public Collider Jogo1SensorCoxaEsquerda;
    public Collider Jogo1SensorCoxaDireita;

    public GameObject bola1;

    /// <summary>
    /// Contact flags read by Jogo1BallAddForce; they are not set in this class, and on each side
    /// the leg flag takes priority over the thigh flag.
    /// </summary>
    public bool Jogo1PernaDireita;
    public bool Jogo1PernaEsquerda;

    public bool Jogo1CoxaDireita;
    public bool Jogo1CoxaEsquerda;

    /// <summary>
    /// Aim points for game-1 touches; the ball's horizontal velocity is set to its offset from one
    /// of them.
    /// </summary>
    public GameObject Jogo1ponto1;
    public GameObject Jogo1ponto2;
    public GameObject Jogo1ponto3;

    public int Jogo1BestScore;
    public int Jogo1Score;

    public GameObject Jogo1CameraTarget;

    public bool Jogo1Ended;

    Vector3 Jogo1BolaInicial;

    #endregion

    #region
    // Jogo 2 Variables
    public Animator Jogo2PersonagemAnimator;

    public GameObject Jogo2Bola;
    public float Jogo2forceX;
    public float Jogo2forceY = 5f;
    public float Jogo2forceZ = 10f;
    public Jogo2Status jogo2status;

    /// <summary>
    /// Per-level tables indexed by Jogo2LevelID, so every array needs an entry for each level a run
    /// can reach, including index 39, which ends the run.
    /// </summary>
    public GameObject[] Jogo2Level;
    public float[] Jogo2MinX;
    public float[] Jogo2MaxX;
    public float[] Jogo2MinY;
    public float[] Jogo2MaxY;
    /// <summary>
    /// Phase added on each 0.05 s tick of Jogo2ChangeX and Jogo2ChangeY; a larger value makes the
    /// force sweep faster.
    /// </summary>
    public float[] Jogo2Step;
    /// <summary>
    /// Used as the fixed forward (Z) force; only X and Y sweep.
    /// </summary>
    public float[] Jogo2MaxZ;

    public GameObject[] Jogo2PosicaoBola;
    public GameObject[] Jogo2PersonagemPosicao;

    public int Jogo2LevelID;

    /// <summary>
    /// Set by Jogo2ResultadoJogada when a shot's outcome is reported, and read 3.5 s after the shot
    /// by Jogo2RestartBolaPosicao; it is cleared before the next level starts.
    /// </summary>
    public bool Jogo2JogadaSucesso;
    public bool Jogo2Ended;
    public int Jogo2Jogada;

    private int Jogo2Score;

    /// <summary>
    /// Created by the first Jogo2Start; LateUpdate dereferences it whenever jogoAtual is game2, so
    /// game 2 must have been started before that mode is current for a frame.
    /// </summary>
    TrajectoryPredictor Jogo2tp;

    /// <summary>
    /// Misses in the current game-2 run: at 0 or 1 a miss gives a retry, at 2 the next miss ends
    /// the run, so three misses are allowed.
    /// </summary>
    private int Jogo2Erros;


    #endregion

    #region
    // Jogo 3 Variables
    public int Jogo3LevelID;

    public GameObject[] Jogo3Level;

    public int Jogo3Score;

    public bool Jogo3Ended;

    /// <summary>
    /// Start positions per game-3 level, indexed by levelID in Jogo3Start.
    /// </summary>
    public Vector3[] Jogo3PosicaoJogador;
    public Vector3[] Jogo3PosicaoBola;

    public GameObject Jogo3Personagem;
    public GameObject Jogo3Bola;
    public GameObject Jogo3CameraTarget;

    /// <summary>
    /// Game-3 miss counter used by Jogo3EndLevelFailed in the same way as Jogo2Erros: the third
    /// failure ends the run.
    /// </summary>
    public int Jogo3Erros;
    #endregion

    #region
    // Jogo 4 Variables
    public GameObject Jogo4Campo;
    public GameObject Jogo4Bola;

    public int Jogo4LevelID;

    public bool Jogo4Ended;

    public GameObject[] Jogo4Level;

    #endregion

    #region
    // Jogo 5 Variables
    private bool Jogo5IsRecording;
    #endregion

    public void Awake()
    {
        instance = this;
    }

	// Use this for initialization
	public void Start ()
    {
        // Read in Start, after every scene object's Awake has run, so singletons assigned in Awake
        // are available here.
        this.guiManager = GUIManager.instance;
        this.dataManager = DataManager.instance;

        // Hides every root including the intro, then re-enables only the intro so the app opens on
        // the menu.
        this.DisableGameObjects();
        this.ObjetosIntro.SetActive(true);

        // The store is initialised before any StoreInventory call below uses it.
        SoomlaStore.Initialize(new Soomla.Store.Game.GameStoreAssets());

        // Any later equip, from any screen, re-applies the uniform and boot textures.
        StoreEvents.OnGoodEquipped += CallSetMaterialEquipped;

        // GetInt returns 0 for a missing key, so this runs only while the flag is absent or 0: it
        // sets the flag, grants one of each starter item and equips them.
        if (PlayerPrefs.GetInt("primeiraVez") == 0)
        {
            PlayerPrefs.SetInt("primeiraVez", 1);
            StoreInventory.GiveItem("uniforme1", 1);
            StoreInventory.GiveItem("personagem2", 1);
            StoreInventory.GiveItem("chuteira5", 1);
            StoreInventory.EquipVirtualGood("uniforme1");
            StoreInventory.EquipVirtualGood("personagem2");
            StoreInventory.EquipVirtualGood("chuteira5");
        }

        // Shows the balance once; the GUIManager handler subscribed next keeps the label in step
        // with later changes.
        this.guiManager.saldoMoedasLabel.text = (StoreInventory.GetItemBalance("currency_main")).ToString();
        StoreEvents.OnCurrencyBalanceChanged += this.guiManager.onCurrencyBalanceChanged;

        // Runs after the starter items are equipped, so a first launch already shows their
        // textures.
        this.SetMaterialEquipped();

        setPersonagemEquipped();
        this.StopAudio();
        this.PlayAudio(3);
	}

    // Update is called once per frame
    public void Update()
    {
        // Checks timeScale == 1 so the assignment runs once per pause rather than every frame.
        if(this.PausedGame && Time.timeScale == 1)
        {
            Time.timeScale = 0;
        }

        // Resumes when the flag is off but time is still frozen; UnpausedInitialized keeps the
        // following frames from starting a second countdown.
        if (!this.PausedGame && Time.timeScale == 0 && !this.UnpausedInitialized)
        {
            this.UnpausedInitialized = true;
            // Game 6 resumes at once with no countdown and clears the guard immediately, so a
            // later pause behaves the same way.
            if (this.jogoAtual == GameId.game6)
            {
                this.UnpausedInitialized = false;
                this.guiManager.enableInGamePanels(this.jogoAtual);
                Time.timeScale = 1;
                return;
            }
            StartCoroutine("UnpauseRegression");
        }
    }

    public IEnumerator UnpauseRegression()
    {
        // Uses CoroutineUtil.WaitForRealSeconds instead of WaitForSeconds, which counts scaled
        // time and would never finish while Time.timeScale is 0.
        yield return StartCoroutine(CoroutineUtil.WaitForRealSeconds(3f));
        this.UnpausedInitialized = false;

        this.guiManager.enableInGamePanels(this.jogoAtual);
        // During a tutorial, time stays frozen after the countdown until the tutorial resumes it;
        // game 1 does so on its first successful touch.
        if (!this.TutorialOnGoing)
        {
            Time.timeScale = 1;
        }
    }

    #region
    // Janela profile
    public void CallSetMaterialEquipped(Soomla.Store.EquippableVG equippable)
    {
        // Adapter matching the signature StoreEvents.OnGoodEquipped expects; the item passed in is
        // ignored and every slot is read again.
        SetMaterialEquipped();
    }
    public void SetMaterialEquipped()
    {
        // Checks uniforms in numeric order and applies the first equipped one, with uniformeN
        // mapping to Jogo6UniformeTextures[N - 1], e.g. uniforme7 to index 6. If none is equipped,
        // the texture is left as it was.
        if(StoreInventory.IsVirtualGoodEquipped("uniforme1"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[0];
        }
        else if(StoreInventory.IsVirtualGoodEquipped("uniforme2"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[1];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme3"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[2];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme4"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[3];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme5"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[4];
            }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme6"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[5];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme7"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[6];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme8"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[7];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme9"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[8];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme10"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[9];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme11"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[10];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme12"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[11];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme13"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[12];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme14"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[13];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme15"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[14];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme16"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[15];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme17"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[16];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("uniforme18"))
        {
            this.uniformeMaterial.mainTexture = this.guiManager.Jogo6UniformeTextures[17];
        }

        // Boots follow the same scheme: chuteiraN maps to Jogo6ChuteiraTextures[N - 1], e.g. the
        // starter chuteira5 maps to index 4.
        if(StoreInventory.IsVirtualGoodEquipped("chuteira1"))
        {
            this.chuteiraMaterial.mainTexture = this.guiManager.Jogo6ChuteiraTextures[0];
        }
        else if(StoreInventory.IsVirtualGoodEquipped("chuteira2"))
        {
            this.chuteiraMaterial.mainTexture = this.guiManager.Jogo6ChuteiraTextures[1];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("chuteira3"))
        {
            this.chuteiraMaterial.mainTexture = this.guiManager.Jogo6ChuteiraTextures[2];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("chuteira4"))
        {
            this.chuteiraMaterial.mainTexture = this.guiManager.Jogo6ChuteiraTextures[3];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("chuteira5"))
        {
            this.chuteiraMaterial.mainTexture = this.guiManager.Jogo6ChuteiraTextures[4];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("chuteira6"))
        {
            this.chuteiraMaterial.mainTexture = this.guiManager.Jogo6ChuteiraTextures[5];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("chuteira7"))
        {
            this.chuteiraMaterial.mainTexture = this.guiManager.Jogo6ChuteiraTextures[6];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("chuteira8"))
        {
            this.chuteiraMaterial.mainTexture = this.guiManager.Jogo6ChuteiraTextures[7];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("chuteira9"))
        {
            this.chuteiraMaterial.mainTexture = this.guiManager.Jogo6ChuteiraTextures[8];
        }
        else if (StoreInventory.IsVirtualGoodEquipped("chuteira10"))
        {
            this.chuteiraMaterial.mainTexture = this.guiManager.Jogo6ChuteiraTextures[9];
        }
    }
    #endregion

    //Desativa objetos de cada jogo
    #region
    public void DisableGameObjects()
    {
        // Also turns off the intro, so callers re-enable whichever root they want visible
        // afterwards.
        this.ObjetosJogo1.SetActive(false);
        this.ObjetosJogo2.SetActive(false);
        this.ObjetosJogo3.SetActive(false);
        this.ObjetosJogo4.SetActive(false);
        this.ObjetosJogo5.SetActive(false);
        this.ObjetosJogo6.SetActive(false);
        this.ObjetosIntro.SetActive(false);
    }
    #endregion

    #region
    // Começa / Volta para o estado inicial
    public void BackMainStart()
    {
        // Only the intro root is switched on here; any game root that is still active stays
        // active.
        this.PlayingGame = false;
        Camera.main.GetComponent<Animator>().SetTrigger("inicial");
        CameraParent.transform.position = Vector3.zero;
        CameraParent.transform.localEulerAngles = Vector3.zero;
        this.ObjetosIntro.SetActive(true);
        setPersonagemEquipped();
        this.StopAudio();
        this.PlayAudio(3);
    }
    #endregion

    #region
    // Começa o estado jogo 1
    public void Jogo1Start()
    {
        // Stops the menu music; within this class, game 1 plays sound only when a touch succeeds.
        this.StopAudio();
        Camera.main.GetComponent<Animator>().SetTrigger("embaixadinha");
        CameraParent.transform.position = Vector3.zero;
        CameraParent.transform.localEulerAngles = Vector3.zero;
        this.PlayingGame = true;
        this.ObjetosJogo1.SetActive(true);
        this.bola1.GetComponent<BolaController>().RestartPosition();
        this.Jogo1Ended = false;
        this.Jogo1Score = 0;
        this.guiManager.Jogo1ScoreChange(this.Jogo1Score);
        setPersonagemEquipped();
    }
    #endregion

    #region
    // Reinicia o jogo 1
    // Chamado pelo botão greenPlay no GUIManager
    public void Jogo1Restart()
    {
        // Unlike Jogo1Start, leaves the camera and objects as they are and resets only the ball,
        // the score, the tap highlight and the ended flag.
        this.StopAudio();
        this.bola1.GetComponent<BolaController>().RestartPosition();
        this.Jogo1Score = 0;
        this.guiManager.Jogo1ScoreChange(this.Jogo1Score);
        this.guiManager.PanelRightTapDestaque();
        this.Jogo1Ended = false;
    }
    #endregion

    #region
    // Quando o personagem chuta a bola no jogo 1 é chamado nessa função
    // Chamada pelo Jogador Primeira Pessoa
    #region
    public void Jogo1BallAddForce(bool right)
    {
        // Taps while paused or after the run has ended do nothing, so the ball and score can't
        // change between rounds.
        if (this.PausedGame || this.Jogo1Ended)
            return;

        // The animation follows the tapped side; if both flags on that side are set, the leg
        // animation wins, and if neither is set no animation plays and no force is applied.
        if (right)
        {
            if (this.Jogo1PernaDireita)
            {
                this.Jogo1PersonagemAnimator.SetTrigger("embaixadinha1");
            }
            else if (this.Jogo1CoxaDireita)
            {
                this.Jogo1PersonagemAnimator.SetTrigger("embaixadinha coxa direita");
            }
        }
        else
        {
            if (this.Jogo1PernaEsquerda)
            {
                this.Jogo1PersonagemAnimator.SetTrigger("embaixadinha2");
            }
            else if (this.Jogo1CoxaEsquerda)
            {
                this.Jogo1PersonagemAnimator.SetTrigger("embaixadinha coxa esquerda");
            }
        }

        // A touch counts only when the tapped side has a contact flag set; the leg branch is
        // tested first, so a ball touching both leg and thigh on that side gets the higher 6.5
        // upward speed.
        if ((this.Jogo1PernaEsquerda && !right) || (this.Jogo1PernaDireita && right))
        {
            this.bola1.GetComponent<Rigidbody>().velocity = Vector3.zero;
            // Clearing angular velocity stops spin from the previous bounce carrying into the new
            // arc.
            this.bola1.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
            Vector3 pontoFinal = Vector3.zero;
            // Integer Range(0, 3) yields 0, 1 or 2, one per aim point.
            int rand = UnityEngine.Random.Range(0, 3);
            if (rand == 0)
            {
                pontoFinal = this.Jogo1ponto1.transform.position;
            }
            else if (rand == 1)
            {
                pontoFinal = this.Jogo1ponto2.transform.position;
            }
            else
            {
                pontoFinal = this.Jogo1ponto3.transform.position;
            }
            // Horizontal speed equals the offset to the target, so, ignoring drag, the ball covers
            // that distance in one second; e.g. ball at (0, 1, 0) and target at (1, 0, -0.5) give
            // velocity (1, 6.5, -0.5).
            this.bola1.GetComponent<Rigidbody>().velocity = new Vector3((pontoFinal - this.bola1.transform.position).x, 6.5f, (pontoFinal - this.bola1.transform.position).z);
            this.PlayAudio(2);
            // The first successful touch ends the tutorial and restarts time that the countdown
            // left frozen.
            if (this.TutorialOnGoing)
            {
                Time.timeScale = 1;
                this.TutorialOnGoing = false;
            }
            // Each accepted touch adds one point, and the GUI is updated straight away.
            this.Jogo1Score += 1;
            this.guiManager.Jogo1ScoreChange(this.Jogo1Score);
        }
        else if ((this.Jogo1CoxaEsquerda && !right) || (this.Jogo1CoxaDireita && right))
        {
            this.bola1.GetComponent<Rigidbody>().velocity = Vector3.zero;
            this.bola1.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
            Vector3 pontoFinal = Vector3.zero;
            // Integer Range(0, 2) yields 0 or 1, so a thigh touch aims at Jogo1ponto1 or
            // Jogo1ponto2.
            int rand = UnityEngine.Random.Range(0, 2);
            if (rand == 0)
            {
                pontoFinal = this.Jogo1ponto1.transform.position;
            }
            else if (rand == 1)
            {
                pontoFinal = this.Jogo1ponto2.transform.position;
            }
            else
            {
                pontoFinal = this.Jogo1ponto3.transform.position;
            }
            // Lower upward speed (5.5) than a leg touch, with the same horizontal rule as above.
            this.bola1.GetComponent<Rigidbody>().velocity = new Vector3((pontoFinal - this.bola1.transform.position).x, 5.5f, (pontoFinal - this.bola1.transform.position).z);
            this.PlayAudio(2);
            if (this.TutorialOnGoing)
            {
                Time.timeScale = 1;
                this.TutorialOnGoing = false;
            }
            this.Jogo1Score += 1;
            this.guiManager.Jogo1ScoreChange(this.Jogo1Score);
        }
    }
    #endregion
    #endregion

    #region
    // Começa o estado jogo 2
    // levelID é o nível inicial do jogo
    public void Jogo2Start(int levelID)
    {
        this.StopAudio();
        // Lives reset when starting from the first level and when a new run starts, from another
        // screen or after a run has ended. Retries and later levels keep the miss count.
        if (levelID == 0 || this.jogoAtual != GameId.game2 || this.Jogo2Ended)
        {
            this.Jogo2Erros = 0;
        }
        // Reset on every attempt, so a retry of the same level starts again from move 0 and no
        // reported success.
        this.Jogo2LevelID = levelID;
        this.Jogo2Ended = false;
        this.Jogo2Jogada = 0;
        this.Jogo2Score = 0;
        this.Jogo2JogadaSucesso = false;
        // Forces start at the level's minimum X and Y, with Z fixed at MaxZ; the sweep coroutine
        // then moves X.
        this.Jogo2forceX = this.Jogo2MinX[this.Jogo2LevelID];
        this.Jogo2forceY = this.Jogo2MinY[this.Jogo2LevelID];
        this.Jogo2forceZ = this.Jogo2MaxZ[this.Jogo2LevelID];
        // Stops the pending kick and result coroutines that Jogo2Shoot started by name, so a retry
        // or level change doesn't receive a leftover kick or a second result.
        StopCoroutine("Jogo2ForcaBola");
        StopCoroutine("Jogo2RestartBolaPosicao");
        Camera.main.GetComponent<Animator>().SetTrigger("zero");
        this.PlayingGame = true;
        this.Jogo2DisableLevels();
        this.ObjetosJogo2.SetActive(true);
        setPersonagemEquipped();
        // After Jogo2DisableLevels only the chosen level is active; levelID has to be a valid
        // index into every Jogo2 array.
        this.Jogo2Level[levelID].SetActive(true);
        this.Jogo2PersonagemAnimator.gameObject.transform.position = this.Jogo2PersonagemPosicao[this.Jogo2LevelID].transform.position;
        this.Jogo2PersonagemAnimator.gameObject.transform.rotation = this.Jogo2PersonagemPosicao[this.Jogo2LevelID].transform.rotation;
        this.Jogo2Bola.GetComponent<Rigidbody>().velocity = Vector3.zero;
        this.Jogo2Bola.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
        this.Jogo2Bola.transform.position = this.Jogo2PosicaoBola[this.Jogo2LevelID].transform.position;
        // The predictor is added to this GameObject once and reused; its settings are applied
        // again on every start.
        if (this.Jogo2tp == null)
            this.Jogo2tp = gameObject.AddComponent<TrajectoryPredictor>();
        this.Jogo2tp.drawDebugOnPrediction = true;
        this.Jogo2tp.accuracy = 0.99f;
        this.Jogo2tp.lineRendererThickness = 0.06f;
        this.Jogo2tp.iterationLimit = 600;
        this.Jogo2tp.debugLineColor = new Color(0, 0, 0.8039216f);
        // Starts the two-step aim: X sweeps now, the first Jogo2Shoot press freezes X and starts
        // the Y sweep, and the second press kicks.
        this.jogo2status = Jogo2Status.forcaX;
        // Started from an IEnumerator rather than by name, so StopCoroutine with a string can't
        // stop it; the chain ends itself when the status, mode or level changes.
        StartCoroutine(this.Jogo2ChangeX(this.Jogo2MinX[this.Jogo2LevelID], this.Jogo2MaxX[this.Jogo2LevelID], 0, this.Jogo2LevelID));
        if (this.ObjetosJogo2.activeSelf)
            this.Jogo2PersonagemAnimator.SetTrigger("idleFaltaA");
        // Only the first level shows the tap highlight.
        if (levelID == 0)
        {
            this.guiManager.PanelLeftTapDestaque();
        }
    }
    #endregion

    #region
    // Late update utilizado para calcular a trajetória da bola da ultima jogada
    // ***
    // Também é chamado para atualizar a posição da câmera no Update.
    // Como a câmera no jogo 2 acompanha o personagem na animação "idleA" através do mesh e se o Update
    // fosse a atualizar o personagem iria atualizar com o estado da animação anterior, pois o
    // animator e o GameObject com a câmera estão dentro de empty fora da posição desejada em relação ao mesh
    void LateUpdate()
    {
        if (jogoAtual == GameId.game2)
        {
            // Set to the unscaled frame time, so the value follows real frames even while
            // Time.timeScale is 0.
            this.Jogo2tp.debugLineDuration = Time.unscaledDeltaTime;
            // Predicts from the level's ball spot rather than the ball's current position, using
            // the forces the sweeps are changing, so the drawn arc follows the sweep live and
            // stops changing once both sweeps have stopped.
            this.Jogo2tp.Predict3D(this.Jogo2PosicaoBola[this.Jogo2LevelID].transform.position, new Vector3(this.Jogo2forceX, this.Jogo2forceY, this.Jogo2forceZ), Physics.gravity, this.Jogo2Bola.GetComponent<Rigidbody>().drag);
            this.CameraParent.transform.position = Jogo1CameraTarget.transform.position;
            this.CameraParent.transform.rotation = this.Jogo1CameraTarget.transform.rotation;
        }
        if (jogoAtual == GameId.game3)
        {
            // Game 3 copies position only, so the rig keeps the zero rotation set in Jogo3Start.
            this.CameraParent.transform.position = Jogo3CameraTarget.transform.position;
        }
    }
    #endregion

    #region
    // Função chamada pelo botão BtnShoot (GUIManager)
    // Calcula força da bola de acordo com a força X e a força Y parada no objeto do personagem
    public void Jogo2Shoot()
    {
        // First press: X keeps its last value, because the X chain stops once the status changes,
        // and Y starts sweeping from its minimum.
        if (this.jogo2status == Jogo2Status.forcaX)
        {
            this.jogo2status = Jogo2Status.forcaY;
            StartCoroutine(this.Jogo2ChangeY(this.Jogo2MinY[this.Jogo2LevelID], this.Jogo2MaxY[this.Jogo2LevelID], 0, this.Jogo2LevelID));
        }
        else if (this.jogo2status == Jogo2Status.forcaY)
        {
            // Second press: the kick and result timers start; further presses do nothing while the
            // status is parado, until Jogo2Start sets forcaX again.
            this.jogo2status = Jogo2Status.parado;
            StartCoroutine("Jogo2ForcaBola");
            if (this.ObjetosJogo2.activeSelf)
                this.Jogo2PersonagemAnimator.SetTrigger("chute");
            StartCoroutine("Jogo2RestartBolaPosicao");
            this.guiManager.DisablePanelsTutorial();
        }
    }
    #endregion

    #region
    // Adiciona força na bola e toca o audio no momento em que o chute é animado
    public IEnumerator Jogo2ForcaBola()
    {
        // A 0.45 s delay lines the launch up with the kick animation; it counts scaled time, so a
        // pause holds it.
        yield return new WaitForSeconds(0.45f);
        // Reads the forces at launch time; they no longer change, because both sweeps stopped when
        // the status became parado.
        this.Jogo2Bola.GetComponent<Rigidbody>().velocity = new Vector3(this.Jogo2forceX, this.Jogo2forceY, Jogo2forceZ);
        PlayAudio(2);
    }
    #endregion

    #region
    // Faz a lógica de mostrar o popup de vitória ou derrota depois que o chute é executado e espera até a bola encostar no chão
    public IEnumerator Jogo2RestartBolaPosicao()
    {
        // Fires 3.5 s after the press, about 3 s after the kick, giving the outcome time to be
        // reported through Jogo2ResultadoJogada.
        yield return new WaitForSeconds(3.5f);
        // Every branch also requires jogoAtual == game2, so leaving the mode during the wait drops
        // the result.
        if (this.Jogo2JogadaSucesso && jogoAtual == GameId.game2)
        {
            // Index 39 is the last level: clearing it ends the run and records (39 + 1) * 10 = 400
            // if that beats the stored best.
            if (Jogo2LevelID == 39)
            {
                this.Jogo2Ended = true;
                if ((Jogo2LevelID + 1) * 10 > dataManager.GetJogo2Score())
                {
                    dataManager.SetJogo2Score((Jogo2LevelID + 1) * 10);
                    this.guiManager.PanelHighScoreEnable();
                }
                this.guiManager.Jogo2EnableLevelFeedback((Jogo2LevelID + 1).ToString(), this.Jogo2Score);
                this.guiManager.DisableJogo2Panels();
            }
            else
            {
                this.Jogo2JogadaSucesso = false;
                // Moves on without touching Jogo2Erros; Jogo2Start keeps the count because
                // jogoAtual is game2 and the run hasn't ended.
                this.Jogo2Start(this.Jogo2LevelID + 1);
            }
        }
        else if (Jogo2Erros == 0 && jogoAtual == GameId.game2)
        {
            // First miss: shows result 0, uses one life and retries the same level with the count
            // kept.
            this.guiManager.Jogo2JogadaResultado(0, false);
            this.Jogo2Erros += 1;
            this.Jogo2Start(this.Jogo2LevelID);
        }
        else if (Jogo2Erros == 1 && jogoAtual == GameId.game2)
        {
            this.guiManager.Jogo2JogadaResultado(1, false);
            this.Jogo2Erros += 1;
            this.Jogo2Start(this.Jogo2LevelID);
        }
        else if (Jogo2Erros == 2 && jogoAtual == GameId.game2)
        {
            // Third miss ends the run, scoring the level reached; e.g. failing at index 4 records
            // 50 if the stored best is lower.
            this.guiManager.Jogo2JogadaResultado(2, false);
            this.Jogo2Ended = true;
            if ((Jogo2LevelID + 1) * 10 > dataManager.GetJogo2Score())
            {
                dataManager.SetJogo2Score((Jogo2LevelID + 1) * 10);
                this.guiManager.PanelHighScoreEnable();
            }
            this.guiManager.Jogo2EnableLevelFeedback((Jogo2LevelID + 1).ToString(), this.Jogo2Score);
            this.guiManager.DisableJogo2Panels();
        }
    }
    #endregion

    #region
    // Coroutine responsável por atualizar a força X e a linha de trajetória da bola
    // É recursiva de acordo com um certo intervalo
    public IEnumerator Jogo2ChangeX(float minX, float maxX, float step, int levelID)
    {
        // |sin(step)| rises from 0 to 1 and back to 0 every π of phase, so the force swings
        // between min and max; e.g. with Jogo2Step 0.1, X reaches max after about 16 ticks (0.8 s)
        // and is back at min after about 1.6 s.
        float atualStep = (Mathf.Abs(Mathf.Sin(step)) );
        this.Jogo2forceX = Mathf.Lerp(minX, maxX, atualStep);
        yield return new WaitForSeconds(0.05f);
        // Reschedules itself only while X is still being aimed in the same level of game 2;
        // otherwise the chain ends and Jogo2forceX keeps its last value. The levelID check ends an
        // old chain once Jogo2Start has begun a new one.
        if (this.jogo2status == Jogo2Status.forcaX && jogoAtual == GameId.game2 && levelID == this.Jogo2LevelID)
        {
            StartCoroutine(this.Jogo2ChangeX(minX, maxX, step + this.Jogo2Step[this.Jogo2LevelID], levelID));
        }
    }
    #endregion

    #region
    // Coroutine responsável por atualizar a força Y e a linha de trajetória da bola
    // É recursiva de acordo com um certo intervalo
    public IEnumerator Jogo2ChangeY(float minY, float maxY, float step, int levelID)
    {
        // Same |sin| sweep as Jogo2ChangeX, applied to the upward force.
        float atualStep = (Mathf.Abs(Mathf.Sin(step)));
        this.Jogo2forceY = Mathf.Lerp(minY, maxY, atualStep);
        yield return new WaitForSeconds(0.05f);
        if (this.jogo2status == Jogo2Status.forcaY && jogoAtual == GameId.game2 && levelID == this.Jogo2LevelID)
        {
            StartCoroutine(this.Jogo2ChangeY(minY, maxY, step + this.Jogo2Step[this.Jogo2LevelID], levelID));
        }
    }
    #endregion

    public void Jogo2DisableLevels()
    {
        foreach(GameObject level in this.Jogo2Level)
        {
            level.SetActive(false);
        }
    }

    public void Jogo2ResultadoJogada(bool success)
    {
        // Only the latest report counts, because the flag is read when Jogo2RestartBolaPosicao's
        // timer expires; a later report within those 3.5 s overrides an earlier one.
        this.Jogo2JogadaSucesso = success;
        if (success)
            this.guiManager.PanelGoalEnable();
    }

    #region
    // Configurações ao começar o jogo3
    // levelID é o nível inicial
    public void Jogo3Start(int levelID)
    {
        this.StopAudio();
        Jogo3EnableLevel();
        this.Jogo3DisableLevels();
        this.Jogo3LevelID = levelID;
        this.Jogo3Score = 0;
        CameraParent.transform.position = Vector3.zero;
        CameraParent.transform.localEulerAngles = Vector3.zero;
        Camera.main.GetComponent<Animator>().SetTrigger("idle2");
        // levelID must be a valid index into Jogo3PosicaoJogador, Jogo3PosicaoBola and Jogo3Level
        // alike.
        this.Jogo3Personagem.transform.position = this.Jogo3PosicaoJogador[levelID];
        this.Jogo3Personagem.GetComponentInChildren<JogadorTerceiraPessoa>().gameObject.transform.localEulerAngles = Vector3.zero;
        this.Jogo3Bola.transform.position = this.Jogo3PosicaoBola[levelID];
        this.Jogo3Bola.GetComponent<Rigidbody>().velocity = Vector3.zero;
        this.Jogo3Bola.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
        this.PlayingGame = true;
        this.ObjetosJogo3.SetActive(true);
        this.Jogo3Level[levelID].SetActive(true);
        this.Jogo3Ended = false;
        setPersonagemEquipped();
    }
    #endregion

    public void Jogo3DisableLevels()
    {
        foreach(GameObject level in this.Jogo3Level)
        {
            level.SetActive(false);
        }
    }

    #region
    // Função chamada pelo Jogo3PontoChegadaJogador
    // Checa se ainda tem novos níveis para o jogador
    public void Jogo3EndLevel()
    {
        // Index 29 is the last level: finishing it records (29 + 1) * 10 = 300 if that is higher
        // than the saved best, and the feedback shows the same figure.
        if (this.Jogo3LevelID == 29)
        {
            this.guiManager.DisableJogo3Panels();
            this.Jogo3Ended = true;
            if ((this.Jogo3LevelID + 1) * 10 > dataManager.GetJogo3Score())
            {
                this.guiManager.PanelHighScoreEnable();
                dataManager.SetJogo3Score((this.Jogo3LevelID + 1) * 10);
            }
            this.guiManager.Jogo3EnableLevelFeedback(((Jogo3LevelID + 1) * 10).ToString(), this.Jogo3Score);
        }
        else
        {
            // Otherwise the next level starts straight away, and Jogo3Erros carries over.
            this.Jogo3Start(Jogo3LevelID + 1);
        }
    }
    #endregion

    #region
    // Controla a quantidade de vidas do jogador no jogo 3
    // Chamada pelo Jogo3PontoChegadaBola
    public void Jogo3EndLevelFailed()
    {
        // The first two failures show result 0 or 1, add a miss and restart the same level; the
        // third shows result 2 and ends the run, scoring (level + 1) * 10.
        if(this.Jogo3Erros == 0)
        {
            this.Jogo3Erros += 1;
            this.guiManager.Jogo2JogadaResultado(0, false);
            this.Jogo3Start(this.Jogo3LevelID);
        }
        else if (this.Jogo3Erros == 1)
        {
            this.Jogo3Erros += 1;
            this.guiManager.Jogo2JogadaResultado(1, false);
            this.Jogo3Start(this.Jogo3LevelID);
        }
        else if (this.Jogo3Erros == 2)
        {
            this.guiManager.Jogo2JogadaResultado(2, false);
            this.guiManager.DisableJogo3Panels();
            this.Jogo3Ended = true;
            if ((this.Jogo3LevelID + 1) * 10 > dataManager.GetJogo3Score())
            {
                this.guiManager.PanelHighScoreEnable();
                dataManager.SetJogo3Score((this.Jogo3LevelID + 1) * 10);
            }
            this.guiManager.Jogo3EnableLevelFeedback(((Jogo3LevelID + 1) * 10).ToString(), this.Jogo3Score);
        }
    }
    #endregion

    public void Jogo4Start(int levelID)
    {
        this.StopAudio();
        this.Jogo4LevelID = levelID;
        this.Jogo4Ended = false;
        CameraParent.transform.position = Vector3.zero;
        CameraParent.transform.localEulerAngles = Vector3.zero;
        Camera.main.GetComponent<Animator>().SetTrigger("idle2");
        this.PlayingGame = true;
        this.ObjetosJogo4.SetActive(true);
        // All levels are hidden after the root is activated, then only levelID is shown; it has to
        // be a valid index into Jogo4Level.
        this.Jogo4DisableLevels();
        this.Jogo4Level[levelID].SetActive(true);
        setPersonagemEquipped();
    }

    #region
    // Chute no jogo 4 chamado pelo FreeKickController
    // É zerado a velocidade para resetar o movimento físico e é dado o novo chute no objeto da bola
    public void Jogo4Chute(Vector3 force)
    {
        this.Jogo4Bola.GetComponent<Rigidbody>().velocity = Vector3.zero;
        this.Jogo4Bola.GetComponent<Rigidbody>().velocity = force;
    }
    #endregion

    public void Jogo4DisableLevels()
    {
        foreach(GameObject jogo4Level in this.Jogo4Level)
        {
            jogo4Level.SetActive(false);
        }
    }

    public void Jogo5Start()
    {
        this.StopAudio();
        CameraParent.transform.position = Vector3.zero;
        CameraParent.transform.localEulerAngles = Vector3.zero;
        Camera.main.GetComponent<Animator>().SetTrigger("entrevista");
        this.PlayingGame = true;
        this.ObjetosJogo5.SetActive(true);
        this.guiManager.PanelRightTapDestaque();
        setPersonagemEquipped();
        // Cleared on entry, so game 5 always accepts a new recording when it starts.
        Jogo5IsRecording = false;
    }

    #region
    // Função chamada no jogo 5 quando o jogador aperta o botão do microfone no ecrã
    // Chamada pelo botão RightTapButton (GUIManager)
    // ****
    // Grava o som do microfone durante 4 segundos e reproduz o som em 1.5f pitch durante 4 segundos
    public void Jogo5StartRecord()
    {
        // Ignores presses until the previous record-and-play cycle has finished.
        if(this.Jogo5IsRecording)
            return;
        this.guiManager.PanelRightTapDisable();
        this.guiManager.PanelRecDestaque();
        this.Jogo5IsRecording = true;
        AudioSource aud = GetComponent<AudioSource>();
        aud.Stop();
        // Records 4 s from the default device (null), without looping, at 44100 Hz, straight into
        // the shared AudioSource's clip.
        aud.clip = Microphone.Start(null, false, 4, 44100);
        StartCoroutine(Jogo5PlayRecord());
    }
    #endregion

    #region
    // Espera 4 segundos para mostrar o rec e gravar o som do usuário
    // Depois que gravar o som ativa o painel para dar uma pausa de 4 segundos
    public IEnumerator Jogo5PlayRecord()
    {
        // Waits out the 4 s recording in scaled time before playing it back.
        yield return new WaitForSeconds(4f);
        AudioSource aud = GetComponent<AudioSource>();
        // Plays the recording at 1.5 times normal pitch; PlayAudio sets pitch back to 1 the next
        // time it is called.
        aud.pitch = 1.5f;
        aud.Play();
        this.guiManager.PanelRecDisable();
        yield return new WaitForSeconds(4f);
        // Only after this second 4 s wait can a new recording start.
        this.Jogo5IsRecording = false;
        if (jogoAtual == GameId.game5)
            this.guiManager.PanelRightTapDestaque();
    }
    #endregion

    public void Jogo6Start()
    {
        // Game 6 keeps the menu music, restarting it rather than leaving it stopped.
        this.StopAudio();
        this.PlayAudio(3);
        CameraParent.transform.position = Vector3.zero;
        CameraParent.transform.localEulerAngles = Vector3.zero;
        Camera.main.GetComponent<Animator>().SetTrigger("uniforme");
        this.PlayingGame = true;
        this.ObjetosJogo6.SetActive(true);
        setPersonagemEquipped();
    }

    #region
    // Função para tocar os audios
    public void PlayAudio(int audioID)
    {
        // Every sound shares this one AudioSource, so starting a clip cuts whatever was playing,
        // e.g. a kick cuts the music. IDs map to 0 AudioTorcida, 1 AudioSucesso, 2 AudioChute and
        // 3 AudioMusica; any other ID only resets the pitch.
        AudioSource aud = GetComponent<AudioSource>();
        aud.pitch = 1;
        if(audioID == 0)
        {
            aud.clip = AudioTorcida;
            aud.Play();
        }
        else if (audioID == 1)
        {
            aud.clip = AudioSucesso;
            aud.Play();
        }
        else if (audioID == 2)
        {
            aud.clip = AudioChute;
            aud.Play();
        }
        else if (audioID == 3)
        {
            aud.clip = AudioMusica;
            aud.Play();
        }
    }
    #endregion

    #region
    // Função para parar os audios
    public void StopAudio()
    {
        AudioSource aud = GetComponent<AudioSource>();
        aud.Stop();
    }
    #endregion

    public void ShowInterstitial()
    {
        // Any positive no_ads balance skips interstitials entirely; otherwise AdManager is asked
        // to show one.
        if (StoreInventory.GetItemBalance("no_ads") > 0)
            return;
        AdManager.instance.ShowInterstitialAd();
    }
}
