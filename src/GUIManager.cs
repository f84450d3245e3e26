/*
 * Drives every UI panel of the mini-game collection through Animator triggers ("enable",
 * "disable", "destaque") and keeps that UI in step with GameManager's state flags (PlayingGame,
 * PausedGame, UnpausedInitialized, jogoAtual). Opening a modal window pauses the current game and
 * hides its panels. Closing it unpauses the game, and for games 2 and 3 it re-enters their start
 * methods, which either resume through the countdown or restart the level. Each JogoNStart method
 * follows the same rule: if that game is already current and not ended, it only shows the
 * countdown; otherwise it resets the panels, time scale and game objects and asks GameManager to
 * start. Coin rewards, best scores and the cosmetics store (game 6) go through DataManager and
 * Soomla's StoreInventory. Awake must set instance and Start must cache the other singletons
 * before any of these handlers run.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class GUIManager : MonoBehaviour {

	/// <summary>
	/// Assigned in Awake, so whichever instance wakes last is the one other scripts reach.
	/// </summary>
	public static GUIManager instance;

	//criando classe para notificar demais classes que o nivel do jogo foi alterado;
	public delegate void UpdateLevels ();
	/// <summary>
	/// The event is static, so its subscriber list belongs to the type rather than to any instance
	/// and survives this object being destroyed.
	/// </summary>
	public static event UpdateLevels OnUpdateLevel;


	//variaveis para os paines da UI do reward
	public Animator PanelMenu;
	public Animator PanelLoja;
	public Animator PanelDesbloquearItem;
	public Animator PanelSair;
	public Animator PanelContagem;
	public Animator PanelLeftTap;
	public Animator PanelRightTap;
	public Animator PanelJogo1Feedback;
	public Animator PanelGoal;
	public Animator PanelHighScore;
	public Animator PanelUnlock;
	public Animator PanelJogo2Fases;
	public Animator PanelJogo3Fases;
	public Animator PanelJogo4Fases;
	/// <summary>
	/// Shown and hidden together by MainButtonsEnable and MainButtonsDisable.
	/// </summary>
	public Animator[] PanelsMain;
	/// <summary>
	/// Each PanelsJogoN array is toggled by EnableJogoNPanels or DisableJogoNPanels, and
	/// enableInGamePanels or disableInGamePanels picks the pair by GameId.
	/// </summary>
	public Animator[] PanelsJogo1;
	public Animator[] PanelsJogo2;
	public Animator[] PanelsJogo3;
	public Animator[] PanelsJogo4;
	public Animator[] PanelsJogo5;
	public Animator[] PanelsJogo6;
	public Animator[] PanelsTutorial;
	public Animator PanelRec;

	public ParticleSystem ParticleGoal;

	/// <summary>
	/// Refreshed from the "currency_main" balance in onCurrencyBalanceChanged.
	/// </summary>
	public UILabel saldoMoedasLabel;
	public UILabel levelLabel;

	//variaveis para os botões do Jogo1;
	public UIButton Jogo1ButtonLeft;
	public UIButton Jogo1ButtonRight;

	public UILabel Jogo1Score;
	public UILabel Jogo1ScoreEndGame;
	public UILabel Jogo1BestScoreEndGame;
	public UILabel Jogo1LevelCoins;

	// criando variável do tipo GameManager;
	GameManager gameManager;

	/// <summary>
	/// True while a modal window (menu, shop, unlock, exit, phases or a feedback panel) is open.
	/// The enable methods of the menu, shop, unlock and exit panels return early while it is set,
	/// and so does MainButtonsDisable.
	/// </summary>
	bool windowOpened = false;
	public bool tutorialActivated = false;

	/// <summary>
	/// Source and store of the best scores shown on the end-of-game panels.
	/// </summary>
	DataManager dataManager = null;




	//variaveis para os botões do Jogo2;
	public Animator PanelJogo2Feedback;
	/// <summary>
	/// Indexed by shot number in Jogo2JogadaResultado, so each array needs an entry for every shot
	/// index GameManager reports.
	/// </summary>
	public GameObject[] Jogo2JogadaSuccess;
	public GameObject[] Jogo2JogadaFailed;
	public GameObject[] Jogo2Estrelas;
	public UILabel Jogo2FeedbackLabel;
	public GameObject Jogo2NextLevelButton;
	public UILabel Jogo2LevelCoins;
	public UILabel Jogo2BestScore;

	//variaveis para os botões do Jogo3;
	public Animator PanelJogo3Feedback;
	public GameObject[] Jogo3Estrelas;
	public UILabel Jogo3FeedbackLabel;
	public GameObject Jogo3NextLevelButton;
	public GameObject Jogo3Controls;
	public UILabel Jogo3LevelCoins;
	public UILabel Jogo3BestScore;

	//variaveis para os botões do Jogo4;
	public Animator PanelJogo4Feedback;
	public UILabel Jogo4FeedbackLabel;
	public GameObject Jogo4NextLevelButton;
	public GameObject[] Jogo4Estrelas;
	public UILabel Jogo4LevelCoins;

	//variaveis para os botões do Jogo6;
	public GameObject Jogo6SelectButton;
	public GameObject Jogo6BuyButton;
	public UILabel Jogo6PriceLabel;
	/// <summary>
	/// The ID arrays and their Price arrays are parallel: entry i of Jogo6Product1IDPrice is the
	/// price label of Jogo6Product1ID[i], and the same holds for categories 0 and 2.
	/// </summary>
	public string[] Jogo6Product0ID;
	public string[] Jogo6Product1ID;
	public string[] Jogo6Product2ID;
	public string[] Jogo6Product0IDPrice;
	public string[] Jogo6Product1IDPrice;
	public string[] Jogo6Product2IDPrice;
	/// <summary>
	/// Indexed with Jogo6ProductID bounded by Jogo6Product2ID.Length (shoes) and
	/// Jogo6Product1ID.Length (uniforms), so each texture array must be at least as long as its ID
	/// array.
	/// </summary>
	public Texture[] Jogo6ChuteiraTextures;
	public Texture[] Jogo6UniformeTextures;
	public GameObject[] Jogo6PersonagemObjetos;
	// 0 - Corpo
	// 1 - Roupa
	// 2 - Chuteira
	public int Jogo6StoreOption = 0;
	/// <summary>
	/// Index into the ID array chosen by Jogo6StoreOption. Jogo6GetEquippedProductID reloads it on
	/// each category change, but it keeps its prior value when no good in that category reports as
	/// equipped.
	/// </summary>
	public int Jogo6ProductID = 0;
	public Material Jogo6UniformeMaterial;
	public Material Jogo6ChuteiraMaterial;
	public Material Jogo6PersonagemMaterial;
	public SetPersonagem Jogo6PersonagemSet;

	/// <summary>
	/// Runs before any Start in the scene, so other scripts can read GUIManager.instance from their
	/// own Start.
	/// </summary>
	void Awake(){
		instance = this;
	}


	/// <summary>
	/// Every later method dereferences gameManager, and some use dataManager, so no handler should
	/// run before these two are cached here.
	/// </summary>
	void Start () {
		gameManager = GameManager.instance;
		
		dataManager = DataManager.instance;

		// Does nothing when a game is already playing, because MainButtonsEnable returns early in
		// that case.
		MainButtonsEnable ();
	}

	//Algumas chamadas para abrir e fechar os menus principais da interface
	//Menu Principal;
	public void MainButtonsEnable () {
		// The main menu buttons only appear outside gameplay.
		if (gameManager.PlayingGame) {
			return;
		}
		foreach (Animator panel in PanelsMain) {		
			// An Animator trigger stays pending until a transition consumes it. Skipping panels
			// already in "PanelScale" keeps a stale "enable" from firing after a later disable.
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale")) {
				panel.SetTrigger ("enable");
			}
		}
	}

	public void MainButtonsDisable () {
		// The main buttons stay up while a modal window is open or a game is playing.
		if (windowOpened) {
			return;
		}
		if (gameManager.PlayingGame) {
			return;
		}
		foreach (Animator panel in PanelsMain) {	
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
				panel.SetTrigger ("disable");				
			}
		}
	}





	//Relacionados ao Painel Principal do Jogo;
	//Menu
	public void PanelMenuEnable () {
		// Only one modal window at a time; a second request is dropped rather than queued.
		if (windowOpened) {
			return;
		}
		PanelMenu.SetTrigger ("enable");
		windowOpened = true;
	}

	public void PanelMenuDisable () {
		PanelMenu.SetTrigger ("disable");
		windowOpened = false;
	}

	//Relacionados a tela de compras
	public void PanelLojaEnable () {
		// The shop also refuses to open while gameManager.UnpausedInitialized is set. During play
		// it pauses the game and hides that game's panels before sliding in.
		if (windowOpened || gameManager.UnpausedInitialized) {
			return;			
		}
		if (gameManager.PlayingGame) {
			gameManager.PausedGame = true;
			disableInGamePanels (gameManager.jogoAtual);
		}			
		PanelLoja.SetTrigger ("enable");
		windowOpened = true;
	}

	//Fechar loja
	public void PanelLojaDisable () {
		// During play this clears the pause and calls PanelContagemEnable, which shows the
		// countdown only if Time.timeScale is still 0. Outside play it falls through to
		// MainButtonsEnable instead.
		if (gameManager.PlayingGame) {
			gameManager.PausedGame = false;
			PanelContagemEnable();
		}
		PanelLoja.SetTrigger ("disable");
		windowOpened = false;
	}

	/// <summary>
	/// Follows the same pause-and-hide pattern as the shop, with the same two guards.
	/// </summary>
	public void PanelDesbloquearItemEnable () {
		if (windowOpened || gameManager.UnpausedInitialized) {
			return;			
		}

		if (gameManager.PlayingGame) {
			gameManager.PausedGame = true;
			disableInGamePanels (gameManager.jogoAtual);
		}			

		PanelDesbloquearItem.SetTrigger ("enable");
		windowOpened = true;
	}

	public void PanelDesbloquearItemDisable () {
		if (gameManager.PlayingGame) {
			gameManager.PausedGame = false;
			PanelContagemEnable();
		}
		PanelDesbloquearItem.SetTrigger ("disable");
		windowOpened = false;
	}

	//Relacionado a tela de sair
	public void PanelSairEnable () {
		// Unlike the shop, this panel ignores UnpausedInitialized and checks only windowOpened.
		if (windowOpened) {
			return;
		}
		if (gameManager.PlayingGame) {
			gameManager.PausedGame = true;
			disableInGamePanels (gameManager.jogoAtual);
		}			
		PanelSair.SetTrigger ("enable");
		windowOpened = true;
	}

	/// <summary>
	/// Closes the exit panel and resumes the current game. Game 2 re-enters Jogo2Start with its
	/// current level; game 3 restarts at level 0 with errors cleared if Jogo3Ended, and otherwise
	/// re-enters Jogo3Start at its current level. Both start methods take the countdown branch when
	/// the game is still running.
	/// </summary>
	public void PanelSairDisable () {
		// Skips the trigger if the panel is already playing its disable animation, so no "disable"
		// is left pending.
		if (!PanelSair.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
			PanelSair.SetTrigger ("disable");					
		}
		windowOpened = false;
		if (gameManager.jogoAtual == GameId.game2) {
			Jogo2Start (gameManager.Jogo2LevelID);
		}else if (gameManager.jogoAtual == GameId.game3) {
			if (gameManager.Jogo3Ended) {
				gameManager.Jogo3Erros = 0;
				Jogo3Start (0);
			} else {
				Jogo3Start (gameManager.Jogo3LevelID);
			}
		}
		// The pause flag is cleared last, after any restart above has run.
		if (gameManager.PlayingGame) {
			gameManager.PausedGame = false;
		}
	}

	/// <summary>
	/// Closes the exit panel without resuming, restarting or unpausing anything.
	/// </summary>
	public void PanelSairDisablePaused () {
		if (!PanelSair.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
			PanelSair.SetTrigger ("disable");					
		}
		windowOpened = false;
	}

	/// <summary>
	/// Game 6 never gets a countdown. During play the countdown is shown only when time is frozen
	/// (timeScale 0); outside play the main buttons come back instead.
	/// </summary>
	public void PanelContagemEnable () {
		if (gameManager.jogoAtual == GameId.game6) {
			return;
		}
		if (gameManager.PlayingGame) {
			if (Time.timeScale == 0) {
				PanelContagem.SetTrigger ("enable");
			}
		} else {
			MainButtonsEnable ();
		}
	}

	/// <summary>
	/// Any GameId other than game1 to game6, such as idle, does nothing.
	/// </summary>
	public void enableInGamePanels (GameId jogoAtual) {
		if (jogoAtual == GameId.game1) {
			EnableJogo1Panels ();
		} else if (jogoAtual == GameId.game2) {
			EnableJogo2Panels ();
		} else if (jogoAtual == GameId.game3) {
			EnableJogo3Panels ();
		} else if (jogoAtual == GameId.game4) {
			EnableJogo4Panels ();
		} else if (jogoAtual == GameId.game5) {
			EnableJogo5Panels ();
		} else if (jogoAtual == GameId.game6) {
			EnableJogo6Panels ();
		}
	}

	public void disableInGamePanels (GameId jogoAtual) {
		if (jogoAtual == GameId.game1) {
			DisableJogo1Panels ();
		} else if (jogoAtual == GameId.game2) {
			DisableJogo2Panels ();
		} else if (jogoAtual == GameId.game3) {
			DisableJogo3Panels ();
		} else if (jogoAtual == GameId.game4) {
			DisableJogo4Panels ();
		} else if (jogoAtual == GameId.game5) {
			DisableJogo5Panels ();
		} else if (jogoAtual == GameId.game6) {
			DisableJogo6Panels ();
		}
	}

	/// <summary>
	/// Hides the panels of all six games, whatever jogoAtual is.
	/// </summary>
	public void disableAllInGamePanels () {
		DisableJogo1Panels ();
		DisableJogo2Panels ();
		DisableJogo3Panels ();
		DisableJogo4Panels ();
		DisableJogo5Panels ();
		DisableJogo6Panels ();
	}

	//Relacionados ao Painel de Tap Esquerdo e Direito
	public void PanelLeftTapEnable () {
		PanelLeftTap.SetTrigger ("enable");
	}

	public void PanelLeftTapDisable () {
		PanelLeftTap.SetTrigger ("disable");
	}

	/// <summary>
	/// "destaque" moves the panel into the "PanelDestaque" highlight state that the Jogo1 click
	/// handlers test for.
	/// </summary>
	public void PanelLeftTapDestaque () {
		PanelLeftTap.SetTrigger ("destaque");
	}

	public void PanelRightTapEnable () {
		PanelRightTap.SetTrigger ("enable");
	}

	public void PanelRightTapDisable () {
		PanelRightTap.SetTrigger ("disable");
	}

	public void PanelRightTapDestaque () {
		PanelRightTap.SetTrigger ("destaque");
	}

	//Relacionados em exibição do Gol
	public void PanelGoalEnable () {
		// Particles, audio and the two-second auto-hide start only when the panel is not already
		// shown, so repeated goals don't stack coroutines.
		if (!PanelGoal.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale")) {
			PanelGoal.SetTrigger ("enable");	
			ParticleGoal.Play ();
			gameManager.PlayAudio (0);
			// Started by name, so StopCoroutine("PanelGoalDisable") can cancel it.
			StartCoroutine ("PanelGoalDisable");
		}
	}

	public IEnumerator PanelGoalDisable () {
		// WaitForSeconds counts scaled time, so while Time.timeScale is 0 the panel stays up until
		// time resumes.
		yield return new WaitForSeconds(2);
		PanelGoal.SetTrigger ("disable");	
	}

	//Relacionado em exibição do Score High
	public void PanelHighScoreEnable () {
		// Same pattern as the goal panel, but without audio.
		if (!PanelHighScore.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale")) {
			PanelHighScore.SetTrigger ("enable");	
			ParticleGoal.Play ();
			StartCoroutine ("PanelHighScoreDisable");
		}
	}
	public IEnumerator PanelHighScoreDisable () {
		yield return new WaitForSeconds(2);
		if (!PanelHighScore.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
			PanelHighScore.SetTrigger ("disable");	
		}
	}

	//Relacionado a exibição do popup de personagem desbloqueado
	public void PanelUnlockEnable () {
		// Also raised by Jogo6BuyFeedback after a purchase.
		if (!PanelUnlock.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale")) {
			PanelUnlock.SetTrigger ("enable");	
			ParticleGoal.Play ();
			gameManager.PlayAudio (0);
			StartCoroutine ("PanelUnlockDisable");
		}
	}
	public IEnumerator PanelUnlockDisable () {
		yield return new WaitForSeconds(2);
		if (!PanelUnlock.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
			PanelUnlock.SetTrigger ("disable");	
		}
	}

	//Relacionados ao painel de fases do Jogo2
	public void PanelJogo2FasesEnable () {
		if (!PanelJogo2Fases.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale")) {
			PanelJogo2Fases.SetTrigger ("enable");
		}
		// windowOpened is set even when the panel was already showing, so reopening still marks a
		// modal window as open.
		windowOpened = true;
	}

	public void PanelJogo2FasesDisable () {
		if (!PanelJogo2Fases.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
			PanelJogo2Fases.SetTrigger ("disable");		
		}
		windowOpened = false;
	}
	
	//Relacionados ao painel de fases do Jogo3
	public void PanelJogo3FasesEnable () {
		if (!PanelJogo3Fases.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale")) {
			PanelJogo3Fases.SetTrigger ("enable");
		}
		windowOpened = true;
	}
	
	public void PanelJogo3FasesDisable () {
		if (!PanelJogo3Fases.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
			PanelJogo3Fases.SetTrigger ("disable");		
		}
		windowOpened = false;
	}
	
	//Relacionados ao painel de fases do Jogo4
	public void PanelJogo4FasesEnable () {
		if (!PanelJogo4Fases.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale")) {
			PanelJogo4Fases.SetTrigger ("enable");
		}
		windowOpened = true;
	}

	public void PanelJogo4FasesDisable () {
		if (!PanelJogo4Fases.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
			PanelJogo4Fases.SetTrigger ("disable");		
		}
		windowOpened = false;
	}

	//Função que chama o menu principal
	public void BacktoMainStart () {
		// Order matters here: jogoAtual becomes idle before PanelSairDisable at the end, so that
		// call skips its game 2 and game 3 restart branches and only closes the panel.
		gameManager.DisableGameObjects ();
		gameManager.jogoAtual = GameId.idle;
		gameManager.BackMainStart ();
		DisablePanelsTutorial ();

		//Desativa mensagem de pausa
		gameManager.PausedGame = false;

		//Ativa botoes principais do menu Principal
		MainButtonsEnable ();

		// Undoes any freeze left by a pause or tutorial.
		Time.timeScale = 1;
		gameManager.UnpausedInitialized = false;
		PanelSairDisable ();
	}

	//Função que comeca o jogao 1
	public void Jogo1Start () {
		// If game 1 is already current, only the countdown is shown; everything else is skipped.
		if (gameManager.jogoAtual == GameId.game1) {
			PanelContagemEnable ();
		} else {		
			DisablePanelsTutorial ();
			gameManager.PausedGame = false;
			// PausedGame was cleared just above, which matters because every EnableJogoNPanels
			// skips all panels while it is true.
			enableInGamePanels (GameId.game1);
			Time.timeScale = 1;
			gameManager.DisableGameObjects ();
			gameManager.Jogo1Start ();
			// jogoAtual is assigned only after gameManager.Jogo1Start returns, so code running
			// inside that call still sees the previous game id.
			gameManager.jogoAtual = GameId.game1;
			// Highlights the right-tap hint, which Jogo1ButtonRightClick hides on its first use.
			PanelRightTapDestaque ();
		}
		gameManager.UnpausedInitialized = false;
		// For game 1 this only closes the exit panel and unpauses, since PanelSairDisable restarts
		// games 2 and 3 only.
		PanelSairDisable ();
	}

	/// <summary>
	/// Same flow as Jogo1Start, without the tap hint.
	/// </summary>
	public void Jogo5Start () {
		if (gameManager.jogoAtual == GameId.game5) {
			PanelContagemEnable ();
		} else {		
			DisablePanelsTutorial ();
			gameManager.PausedGame = false;
			enableInGamePanels (GameId.game5);
			Time.timeScale = 1;
			gameManager.DisableGameObjects ();
			gameManager.Jogo5Start ();
			gameManager.jogoAtual = GameId.game5;
		}
		gameManager.UnpausedInitialized = false;
		PanelSairDisable ();
	}

	public void EnableJogo1Panels () {
		foreach (Animator panel in PanelsJogo1) {
			// Each panel is enabled only if it is not already shown and the game is not paused, so
			// panels stay hidden behind an open window.
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale") && !gameManager.PausedGame) {
				panel.SetTrigger ("enable");
			}
		}
	}

	public void DisableJogo1Panels () {
		foreach (Animator panel in PanelsJogo1) {	
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
				panel.SetTrigger ("disable");
			}
		}
	}

	public void EnableJogo2Panels () {
		foreach (Animator panel in PanelsJogo2) {
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale") && !gameManager.PausedGame) {
				panel.SetTrigger ("enable");
			}
		}
	}

	public void DisableJogo2Panels () {
		foreach (Animator panel in PanelsJogo2) {	
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
				panel.SetTrigger ("disable");
			}
		}
	}

	public void EnableJogo3Panels () {
		foreach (Animator panel in PanelsJogo3) {
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale") && !gameManager.PausedGame) {
				panel.SetTrigger ("enable");
			}
		}
		// The game 3 controls are a plain GameObject, switched with the panels instead of
		// animated.
		Jogo3Controls.SetActive (true);
	}

	public void DisableJogo3Panels () {
		foreach (Animator panel in PanelsJogo3) {	
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
				panel.SetTrigger ("disable");
			}
		}
		// Turned off in the same call that hides the panels, so the controls never outlive them.
		Jogo3Controls.SetActive (false);
	}

	public void EnableJogo4Panels () {
		foreach (Animator panel in PanelsJogo4) {
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale") && !gameManager.PausedGame) {
				panel.SetTrigger ("enable");
			}
		}
	}

	public void DisableJogo4Panels () {
		foreach (Animator panel in PanelsJogo4) {	
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
				panel.SetTrigger ("disable");
			}
		}
	}

	public void EnableJogo5Panels () {
		foreach (Animator panel in PanelsJogo5) {
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale") && !gameManager.PausedGame) {
				panel.SetTrigger ("enable");
			}
		}
	}

	public void DisableJogo5Panels () {
		foreach (Animator panel in PanelsJogo5) {	
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
				panel.SetTrigger ("disable");
			}
		}
	}

	public void EnableJogo6Panels () {
		foreach (Animator panel in PanelsJogo6) {
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale") && !gameManager.PausedGame) {
				panel.SetTrigger ("enable");
			}
		}
	}

	public void DisableJogo6Panels () {
		foreach (Animator panel in PanelsJogo6) {	
			if (!panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable")) {
				panel.SetTrigger ("disable");
			}
		}
	}

	public void DisablePanelsTutorial () {
		foreach (Animator panel in PanelsTutorial) {		
			// Only tutorial panels currently shown ("PanelScale") or highlighted ("PanelDestaque")
			// get "disable", so hidden ones are not left with a pending trigger.
			if (panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale") || panel.GetCurrentAnimatorStateInfo (0).IsName ("PanelDestaque")) {
				panel.SetTrigger ("disable");
			}
		}
	}

	//Funções auxiliares para os botões do Jogo1
	public void Jogo1ButtonLeftClick () {
		// true pushes the ball for the left button and false for the right. The tap hint is hidden
		// only if it is currently highlighted.
		gameManager.Jogo1BallAddForce (true);
		if (PanelLeftTap.GetCurrentAnimatorStateInfo (0).IsName ("PanelDestaque")) {
			PanelLeftTapDisable ();
		}
	}

	public void Jogo1ButtonRightClick () {
		gameManager.Jogo1BallAddForce (false);
		if (PanelRightTap.GetCurrentAnimatorStateInfo (0).IsName ("PanelDestaque")) {
			PanelRightTapDisable ();
		}
	}

	public void Jogo1ScoreChange (int newScore) {
		Jogo1Score.text = newScore.ToString ();
	}

	public void Jogo1EndGame () {
		// The stored best is read before it is overwritten. For example, score 12 against a best
		// of 9 stores 12, shows the high-score popup, and both end-game labels then read 12.
		if (gameManager.Jogo1Score > dataManager.GetJogo1BestScore ()) {
			dataManager.SetJogo1BestScore (gameManager.Jogo1Score);
			PanelHighScoreEnable ();
		}

		Jogo1LevelCoins.text = gameManager.Jogo1Score.ToString ();
		// Coins are awarded one per point, so a score of 12 adds 12 to "currency_main".
		Soomla.Store.StoreInventory.GiveItem ("currency_main", gameManager.Jogo1Score);
		Jogo1ScoreEndGame.text = gameManager.Jogo1Score.ToString ();
		Jogo1BestScoreEndGame.text = dataManager.GetJogo1BestScore ().ToString ();
		PanelJogo1FeedbackEnable ();
		DisableJogo1Panels ();
	}

	/// <summary>
	/// Freezes time and flags the tutorial. right == false highlights the right-tap hint and true
	/// highlights the left one. Time is not restored here.
	/// </summary>
	public void Jogo1Tutorial (bool right) {
		gameManager.TutorialOnGoing = true;
		Time.timeScale = 0;
		if (!right) {
			PanelRightTapDestaque ();
		} else {
			PanelLeftTapDestaque ();
		}
	}

	public void PanelJogo1FeedbackEnable () {
		PanelJogo1Feedback.SetTrigger ("enable");
		windowOpened = true;
		// Stops the current audio, then plays clip 1 for the result screen.
		GameManager.instance.StopAudio ();
		GameManager.instance.PlayAudio (1);
	}

	public void PanelJogo1FeedbackDisable () {
		// Clears a pending "enable" so the panel doesn't reopen right after closing.
		PanelJogo1Feedback.ResetTrigger ("enable");
		PanelJogo1Feedback.SetTrigger ("disable");
		windowOpened = false;
		// The label is reset before gameManager.Jogo1Restart starts the next run.
		Jogo1ScoreChange (0);
		gameManager.Jogo1Restart ();
	}




	//Funções auxiliares para os botões do Jogo2
	public void Jogo2Start (int levelID) {
		// Game 2 resumes only when it is current and not ended; a finished game always gets a full
		// restart at levelID.
		if (gameManager.jogoAtual == GameId.game2 && !gameManager.Jogo2Ended) {
			PanelContagemEnable ();
		} else {		
			DisablePanelsTutorial ();
			gameManager.PausedGame = false;
			// Clears the per-shot success and fail markers left by the previous run.
			Jogo2DisableBallSuccessFailure ();
			enableInGamePanels (GameId.game2);
			Time.timeScale = 1;
			gameManager.DisableGameObjects ();
			gameManager.Jogo2Start (levelID);
			gameManager.jogoAtual = GameId.game2;
			// Unlike Jogo1Start this does not close the exit panel itself; its button handlers
			// call PanelSairDisable afterwards.
			gameManager.UnpausedInitialized = false;
		}
	}

	public void Jogo2ButtonShootClick () {
		gameManager.Jogo2Shoot ();
	}

	public void Jogo2DisableBallSuccessFailure () {
		foreach (GameObject JogadaFailed in Jogo2JogadaFailed) {
			JogadaFailed.SetActive (false);
		}
		foreach (GameObject JogadaSuccess in Jogo2JogadaSuccess) {
			JogadaSuccess.SetActive (false);
		}
	}

	public void Jogo2NextLevel () {
		// Adds one to the current level, with no bound checked here. Jogo2EnableLevelFeedback
		// resets the level to 0, so a call after the feedback screen starts level 1.
		Jogo2Start (gameManager.Jogo2LevelID+1);
		PanelSairDisable ();
	}

	public void Jogo2RestartLevel () {
		// Both this and Jogo2Level0 start level 0, not the current level.
		Jogo2Start (0);
		PanelSairDisable ();
	}

	public void Jogo2Level0 () {
		Jogo2Start (0);
		PanelSairDisable ();
	}

	public void Jogo2EnableLevelFeedback (string levelLabel, int levelStars) {
		windowOpened = true;
		PanelJogo2Feedback.SetTrigger ("enable");
		// Reward is (level + 1) * 10, so finishing level 2 shows and grants 30 coins.
		Jogo2FeedbackLabel.text = ((gameManager.Jogo2LevelID + 1) * 10).ToString ();
		Jogo2LevelCoins.text = ((gameManager.Jogo2LevelID + 1) * 10).ToString ();
		Soomla.Store.StoreInventory.GiveItem ("currency_main", (gameManager.Jogo2LevelID + 1) * 10);
		Jogo2BestScore.text = dataManager.GetJogo2Score ().ToString ();
		// Reset only after the reward has been computed from the old level.
		gameManager.Jogo2LevelID = 0;
		GameManager.instance.StopAudio ();
		GameManager.instance.PlayAudio (1);
	}

	public void Jogo2DisableLevelFeedback () {
		PanelJogo2Feedback.SetTrigger ("disable");
		windowOpened = false;
	}

	public void Jogo2JogadaResultado (int jogada, bool success) {
		if (success) {
			// jogada indexes the marker arrays directly, so it must be below their lengths.
			Jogo2JogadaSuccess [jogada].SetActive (true);
		} else {
			Jogo2JogadaFailed [jogada].SetActive (true);
		}
	}



	//Funções auxiliares para os botões do Jogo3
	public void Jogo3Start (int levelID) {
		// Resumes only for the same level of a running, unended game 3. A different levelID always
		// restarts.
		if (gameManager.jogoAtual == GameId.game3 && levelID == gameManager.Jogo3LevelID && !gameManager.Jogo3Ended) {
			PanelContagemEnable ();
		} else {		
			DisablePanelsTutorial ();
			gameManager.PausedGame = false;
			enableInGamePanels (GameId.game3);
			// Reuses the game 2 marker reset, so those markers are cleared for game 3 too.
			Jogo2DisableBallSuccessFailure ();
			// The error count starts at zero for every fresh start, not only at level 0.
			gameManager.Jogo3Erros = 0;
			Time.timeScale = 1;
			gameManager.DisableGameObjects ();
			gameManager.Jogo3Start (levelID);
			gameManager.jogoAtual = GameId.game3;
			gameManager.UnpausedInitialized = false;
		}
	}

	public void Jogo3EnableLevelFeedback (string levelLabel, int levelStars) {
		// Returns if the panel is already shown, so the coins below are granted once per showing.
		if (PanelJogo3Feedback.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale")) {
			return;
		}
		windowOpened = true;
		PanelJogo3Feedback.SetTrigger ("enable");
		Jogo3FeedbackLabel.text = levelLabel;
		Jogo3BestScore.text = dataManager.GetJogo3Score ().ToString ();
		// All stars are hidden here.
		foreach (GameObject Estrela in Jogo3Estrelas) {
			Estrela.SetActive (false);
		}
		// 10 coins per level reached: level 4 (index 4) gives 50.
		Jogo3LevelCoins.text = (10 * (gameManager.Jogo3LevelID + 1)).ToString ();
		Soomla.Store.StoreInventory.GiveItem ("currency_main", 10 * (gameManager.Jogo3LevelID + 1));
		GameManager.instance.StopAudio ();
		GameManager.instance.PlayAudio (1);
	}

	public void Jogo3DisableLevelFeedback () {
		PanelJogo3Feedback.SetTrigger ("disable");
		windowOpened = false;
	}

	public void Jogo3NextLevel () {
		// PanelSairDisable then re-enters Jogo3Start for the new level; if Jogo3Ended is set, it
		// restarts at level 0 with errors cleared instead.
		Jogo3Start (gameManager.Jogo3LevelID+1);
		PanelSairDisable ();
	}

	public void Jogo3RestartLevel () {
		Jogo3Start (gameManager.Jogo3LevelID);
		PanelSairDisable ();
	}

	public void Jogo3Level0 () {
		Jogo3Start (0);
		PanelSairDisable ();
		// Errors are cleared again after PanelSairDisable.
		gameManager.Jogo3Erros = 0;
	}





	//Funções auxiliares para os botões do Jogo4
	public void Jogo4Start (int levelID) {
		// Same resume rule as game 3, without error count or shot markers.
		if (gameManager.jogoAtual == GameId.game4 && levelID == gameManager.Jogo4LevelID && !gameManager.Jogo4Ended) {
			PanelContagemEnable ();
		} else {		
			DisablePanelsTutorial ();
			gameManager.PausedGame = false;
			enableInGamePanels (GameId.game4);
			Time.timeScale = 1;
			gameManager.DisableGameObjects ();
			gameManager.Jogo4Start (levelID);
			gameManager.jogoAtual = GameId.game4;
			gameManager.UnpausedInitialized = false;
		}
	}

	public void Jogo4EnableLevelFeedback (string levelLabel, int levelStars) {
		// Marking the game ended makes a later Jogo4Start with the same level restart rather than
		// resume.
		gameManager.Jogo4Ended = true;
		windowOpened = true;
		PanelJogo4Feedback.SetTrigger ("enable");
		Jogo4FeedbackLabel.text = levelLabel;
		// 40 coins per star, so three stars give 120.
		Jogo4LevelCoins.text = (40 * levelStars).ToString ();
		Soomla.Store.StoreInventory.GiveItem ("currency_main", 40 * levelStars);
		GameManager.instance.StopAudio ();
		GameManager.instance.PlayAudio (1);
	}

	public void Jogo4DisableLevelFeedback () {
		PanelJogo4Feedback.SetTrigger ("disable");
		windowOpened = false;
	}

	public void Jogo4NextLevel () {
		Jogo4Start (gameManager.Jogo4LevelID+1);
		PanelSairDisable ();
	}

	public void Jogo4RestartLevel () {
		Jogo4Start (gameManager.Jogo4LevelID);
		PanelSairDisable ();
	}

	public void Jogo4Level0 () {
		Jogo4Start (0);
		PanelSairDisable ();
		// Also closes the phases list, which the game 2 and 3 level-0 handlers leave alone.
		PanelJogo4FasesDisable ();
	}


	public void PanelRecEnable () {
		if (!PanelRec.GetCurrentAnimatorStateInfo (0).IsName ("PanelScale")) {
			PanelRec.SetTrigger ("enable");
		}
	}

	public void PanelRecDisable () {
		// Also skips when the panel rests in "ScaleZero", so no "disable" is left pending on a
		// collapsed panel.
		if (!PanelRec.GetCurrentAnimatorStateInfo (0).IsName ("PanelScaleDisable") && !PanelRec.GetCurrentAnimatorStateInfo (0).IsName ("ScaleZero")) {
			PanelRec.SetTrigger ("disable");		
		}
	}

	public void PanelRecDestaque () {
		PanelRec.SetTrigger ("destaque");		
	}

	//Funções auxiliares para os botões do Jogo6
	public void Jogo6SelectButtonEnable () {
		Jogo6SelectButton.SetActive (true);
	}

	public void Jogo6SelectButtonDisable () {
		Jogo6SelectButton.SetActive (false);
	}

	public void Jogo6BuyButtonEnable () {
		Jogo6BuyButton.SetActive (true);
	}

	public void Jogo6BuyButtonDisable () {
		Jogo6BuyButton.SetActive (false);
	}

	public void Jogo6Start () {
		// PanelContagemEnable returns at once for game 6, so re-entering only closes the exit
		// panel.
		if (gameManager.jogoAtual == GameId.game6) {
			PanelContagemEnable ();
			PanelSairDisable ();
		} else {		
			DisablePanelsTutorial ();
			gameManager.PausedGame = false;
			enableInGamePanels (GameId.game6);
			Time.timeScale = 1;
			gameManager.DisableGameObjects ();
			gameManager.Jogo6Start ();
			gameManager.jogoAtual = GameId.game6;
			gameManager.UnpausedInitialized = false;
			PanelSairDisable ();

			// Opens on the uniform category. The option must be set before
			// Jogo6GetEquippedProductID, which reads it to choose the ID set.
			Jogo6StoreOption = 1;
			Jogo6GetEquippedProductID ();
			// Runs after the index lookup so the buttons and price match the equipped uniform.
			Jogo6CheckProduct (Jogo6Product1ID [Jogo6ProductID]);
			UpdateEquipped ();
			Jogo6PersonagemSet.SetPersonagemEquipped ();
		}
	}

	/// <summary>
	/// Copies the textures of the equipped items from GameManager's materials into the preview
	/// materials, undoing any browsing done by Jogo6Next or Jogo6Previous.
	/// </summary>
	public void UpdateEquipped () {
		Jogo6UniformeMaterial.mainTexture = gameManager.uniformeMaterial.mainTexture;
		Jogo6ChuteiraMaterial.mainTexture = gameManager.chuteiraMaterial.mainTexture;
	}

	public void Jogo6PersonagemButtonClick () {
		// Each category button triggers its own camera animation, then reloads the index, buttons
		// and preview for that category.
		Camera.main.GetComponent<Animator> ().SetTrigger ("personagem");
		Jogo6StoreOption = 0;
		Jogo6GetEquippedProductID ();
		Jogo6CheckProduct (Jogo6Product0ID [Jogo6ProductID]);
		UpdateEquipped ();
		Jogo6PersonagemSet.SetPersonagemEquipped ();
	}

	public void Jogo6UniformeButtonClick () {
		Camera.main.GetComponent<Animator> ().SetTrigger ("uniforme");
		Jogo6StoreOption = 1;
		Jogo6GetEquippedProductID ();
		Jogo6CheckProduct (Jogo6Product1ID [Jogo6ProductID]);
		UpdateEquipped ();
		Jogo6PersonagemSet.SetPersonagemEquipped ();
	}

	public void Jogo6ChuteiraButtonClick () {
		Camera.main.GetComponent<Animator> ().SetTrigger ("chuteira");
		Jogo6StoreOption = 2;
		Jogo6GetEquippedProductID ();
		Jogo6CheckProduct (Jogo6Product2ID [Jogo6ProductID]);
		UpdateEquipped ();
		Jogo6PersonagemSet.SetPersonagemEquipped ();
	}

	/// <summary>
	/// Moves forward and wraps at the end: with the 18 uniform IDs, index 17 goes to 0. Characters
	/// are previewed through SetPersonagemVestiario; uniforms and shoes by swapping the preview
	/// texture.
	/// </summary>
	public void Jogo6Next () {
		if (Jogo6StoreOption == 0) {
			if (Jogo6ProductID < Jogo6Product0ID.Length - 1) {
				Jogo6ProductID++;
				Jogo6PersonagemSet.SetPersonagemVestiario ();
			} else {
				Jogo6ProductID = 0;
				Jogo6PersonagemSet.SetPersonagemVestiario ();
			}
			Jogo6CheckProduct (Jogo6Product0ID [Jogo6ProductID]);
		} else if (Jogo6StoreOption == 1) {
			if (Jogo6ProductID < Jogo6Product1ID.Length - 1) {
				Jogo6ProductID++;
				Jogo6UniformeMaterial.mainTexture = Jogo6UniformeTextures [Jogo6ProductID];
			} else {
				Jogo6ProductID = 0;
				Jogo6UniformeMaterial.mainTexture = Jogo6UniformeTextures [Jogo6ProductID];
			}
			Jogo6CheckProduct (Jogo6Product1ID [Jogo6ProductID]);
		} else if (Jogo6StoreOption == 2) {
			if (Jogo6ProductID < Jogo6Product2ID.Length - 1) {
				Jogo6ProductID++;
				Jogo6ChuteiraMaterial.mainTexture = Jogo6ChuteiraTextures [Jogo6ProductID];
			} else {
				Jogo6ProductID = 0;
				Jogo6ChuteiraMaterial.mainTexture = Jogo6ChuteiraTextures [Jogo6ProductID];
			}
			Jogo6CheckProduct (Jogo6Product2ID [Jogo6ProductID]);
		}
	}

	/// <summary>
	/// Mirror of Jogo6Next: index 0 wraps to the last entry of the current category.
	/// </summary>
	public void Jogo6Previous () {
		if (Jogo6StoreOption == 0) {
			if (Jogo6ProductID > 0) {
				Jogo6ProductID--;
				Jogo6PersonagemSet.SetPersonagemVestiario ();
			} else {
				Jogo6ProductID = Jogo6Product0ID.Length - 1;
				Jogo6PersonagemSet.SetPersonagemVestiario ();
			}
			Jogo6CheckProduct (Jogo6Product0ID [Jogo6ProductID]);
		} else if (Jogo6StoreOption == 1) {
			if (Jogo6ProductID > 0) {
				Jogo6ProductID--;
				Jogo6UniformeMaterial.mainTexture = Jogo6UniformeTextures [Jogo6ProductID];
			} else {
				Jogo6ProductID = Jogo6Product1ID.Length - 1;
				Jogo6UniformeMaterial.mainTexture = Jogo6UniformeTextures [Jogo6ProductID];
			}
			Jogo6CheckProduct (Jogo6Product1ID [Jogo6ProductID]);
		} else if (Jogo6StoreOption == 2) {
			if (Jogo6ProductID > 0) {
				Jogo6ProductID--;
				Jogo6ChuteiraMaterial.mainTexture = Jogo6ChuteiraTextures [Jogo6ProductID];
			} else {
				Jogo6ProductID = Jogo6Product2ID.Length - 1;
				Jogo6ChuteiraMaterial.mainTexture = Jogo6ChuteiraTextures [Jogo6ProductID];
			}
			Jogo6CheckProduct (Jogo6Product2ID [Jogo6ProductID]);
		}
	}

	public void Jogo6CheckProduct (string productID) {
		// A positive balance means the item is owned, so Select is shown. Otherwise Buy is shown
		// with the price at Jogo6ProductID, so productID must be the ID at that same index.
		if (Soomla.Store.StoreInventory.GetItemBalance (productID) > 0) {
			Jogo6SelectButtonEnable ();
			Jogo6BuyButtonDisable ();
		} else {
			Jogo6SelectButtonDisable ();
			Jogo6BuyButtonEnable ();
			if (Jogo6StoreOption == 0) {
				Jogo6PriceLabel.text = Jogo6Product0IDPrice [Jogo6ProductID];
			} else if (Jogo6StoreOption == 1) {
				Jogo6PriceLabel.text = Jogo6Product1IDPrice [Jogo6ProductID];
			} else if (Jogo6StoreOption == 2) {
				Jogo6PriceLabel.text = Jogo6Product2IDPrice [Jogo6ProductID];
			}
		}
	}

	/// <summary>
	/// Equips the good at the current index; the preview materials are only refreshed by
	/// UpdateEquipped on the next category switch.
	/// </summary>
	public void Jogo6SelectButtonClick () {
		if (Jogo6StoreOption == 0) {
			Soomla.Store.StoreInventory.EquipVirtualGood (Jogo6Product0ID [Jogo6ProductID]);
		} else if (Jogo6StoreOption == 1) {
			Soomla.Store.StoreInventory.EquipVirtualGood (Jogo6Product1ID [Jogo6ProductID]);
		} else if (Jogo6StoreOption == 2) {
			Soomla.Store.StoreInventory.EquipVirtualGood (Jogo6Product2ID [Jogo6ProductID]);
		}
	}

	public void Jogo6BuyButtonClick () {
		// Refreshes the local inventory before CanAfford checks the balance.
		Soomla.Store.StoreInventory.RefreshLocalInventory ();
		if (Jogo6StoreOption == 0) {
			if (Soomla.Store.StoreInventory.CanAfford (Jogo6Product0ID [Jogo6ProductID])) {
				Soomla.Store.StoreInventory.BuyItem (Jogo6Product0ID [Jogo6ProductID]);
				StartCoroutine(Jogo6BuyFeedback (Jogo6Product0ID [Jogo6ProductID]));
			} else {
				// When the item is not affordable, the game 6 panels are hidden and the coin shop
				// is requested.
				DisableJogo6Panels ();
				PanelLojaEnable ();
			}
		} else if (Jogo6StoreOption == 1) {
			if (Soomla.Store.StoreInventory.CanAfford (Jogo6Product1ID [Jogo6ProductID])) {
				Soomla.Store.StoreInventory.BuyItem (Jogo6Product1ID [Jogo6ProductID]);
				StartCoroutine(Jogo6BuyFeedback (Jogo6Product1ID [Jogo6ProductID]));
			} else {
				DisableJogo6Panels ();
				PanelLojaEnable ();
			}
		} else if (Jogo6StoreOption == 2) {
			if (Soomla.Store.StoreInventory.CanAfford (Jogo6Product2ID [Jogo6ProductID])) {
				Soomla.Store.StoreInventory.BuyItem (Jogo6Product2ID [Jogo6ProductID]);
				StartCoroutine(Jogo6BuyFeedback (Jogo6Product2ID [Jogo6ProductID]));
			} else {
				DisableJogo6Panels ();
				PanelLojaEnable ();
			}
		}
	}

	/// <summary>
	/// The id is captured when the coroutine starts, so browsing during the two-second wait doesn't
	/// change which good is equipped. The button refresh after the wait uses whatever index is
	/// current then.
	/// </summary>
	public IEnumerator Jogo6BuyFeedback (string productID) {
		PanelUnlockEnable ();
		yield return new WaitForSeconds (2);
		Jogo6CheckProduct (productID);
		Soomla.Store.StoreInventory.EquipVirtualGood (productID);
	}

	/// <summary>
	/// The first equipped good found wins. Good n of a category maps to index n - 1, over 3
	/// characters, 18 uniforms and 10 shoes, and these counts must match the ID arrays. If none is
	/// equipped, the index is left unchanged.
	/// </summary>
	public void Jogo6GetEquippedProductID () {
		if (Jogo6StoreOption == 0) {
			if (Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("personagem1")) {
				Jogo6ProductID = 0;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("personagem2")){
				Jogo6ProductID = 1;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("personagem3")){
				Jogo6ProductID = 2;
			}
		} else if (Jogo6StoreOption == 1) {
			if (Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme1")) {
				Jogo6ProductID = 0;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme2")){
				Jogo6ProductID = 1;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme3")){
				Jogo6ProductID = 2;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme4")){
				Jogo6ProductID = 3;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme5")){
				Jogo6ProductID = 4;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme6")){
				Jogo6ProductID = 5;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme7")){
				Jogo6ProductID = 6;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme8")){
				Jogo6ProductID = 7;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme9")){
				Jogo6ProductID = 8;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme10")){
				Jogo6ProductID = 9;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme11")){
				Jogo6ProductID = 10;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme12")){
				Jogo6ProductID = 11;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme13")){
				Jogo6ProductID = 12;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme14")){
				Jogo6ProductID = 13;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme15")){
				Jogo6ProductID = 14;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme16")){
				Jogo6ProductID = 15;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme17")){
				Jogo6ProductID = 16;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("uniforme18")){
				Jogo6ProductID = 17;
			}
		} else if (Jogo6StoreOption == 2) {
			if (Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("chuteira1")) {
				Jogo6ProductID = 0;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("chuteira2")){
				Jogo6ProductID = 1;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("chuteira3")){
				Jogo6ProductID = 2;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("chuteira4")){
				Jogo6ProductID = 3;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("chuteira5")){
				Jogo6ProductID = 4;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("chuteira6")){
				Jogo6ProductID = 5;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("chuteira7")){
				Jogo6ProductID = 6;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("chuteira8")){
				Jogo6ProductID = 7;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("chuteira9")){
				Jogo6ProductID = 8;
			}else if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped ("chuteira10")){
				Jogo6ProductID = 9;
			}
		}
	}

	//Funções auxiliares para os botões da Loja
	public void BotaoPackAClick () {
		// Each shop button buys a fixed item id, without the CanAfford check that
		// Jogo6BuyButtonClick makes.
		Soomla.Store.StoreInventory.BuyItem ("pack_a");
	}

	public void BotaoPackBClick () {
		Soomla.Store.StoreInventory.BuyItem ("pack_b");
	}

	public void BotaoPackCClick () {
		Soomla.Store.StoreInventory.BuyItem ("pack_c");
	}

	public void BotaoNoAdsClick () {
		Soomla.Store.StoreInventory.BuyItem ("no_ads");
	}

	//Soomla Events
	public void onCurrencyBalanceChanged(Soomla.Store.VirtualCurrency virtualCurrency, int balance, int amountAdded) {
		// Ignores the balance argument and re-reads "currency_main" from the inventory, so the
		// label shows that currency whichever currency changed.
		saldoMoedasLabel.text = Soomla.Store.StoreInventory.GetItemBalance ("currency_main").ToString ();
	}

}
