/*
 * Covers the tap-to-kick game, the voice-recording game and the locker-room store through scripted
 * commands whose log the tests search. Screen taps become a ball velocity. EnableLevelFeedback
 * pays coins, and NextLevel, RestartLevel or a level click switch the visible level. In the
 * recording game a 4 s clip plays back at a higher pitch. The store keeps its category and product
 * index in Gui, and coins and goods go through Soomla StoreInventory, where purchases and
 * equipment are checked.
 */
using Soomla.Store;
using UnityEngine;
using Xunit;

public class TestesJogo4 : Cenas
{
    [Fact]
    public void OToqueNoCampoChutaEAsEstrelasPagam()
    {
        Rodar("click GUIManager.Jogo4Start 0", "tap 700 380");
        // A tap at (700, 380) gives (1.26, 3, 8); the string form compares two decimals.
        Assert.Equal("(1.26, 3.00, 8.00)", Velocidade("Jogo4Bola").ToString());
        // Feedback with arguments 1 and 3 pays 120 coins, also shown on the label.
        Rodar("click GUIManager.Jogo4EnableLevelFeedback 1 3");
        Assert.Equal(120, Moedas);
        Assert.Equal("120", Gui.Jogo4LevelCoins.text);
        Rodar("click GUIManager.Jogo4DisableLevelFeedback", "click GUIManager.Jogo4NextLevel");
        Assert.Equal(1, Jogo.Jogo4LevelID);
        Assert.True(Objeto("Jogo4Level1").activeSelf);
    }

    [Fact]
    public void DepoisDoFimDoNivelRecomecarComecaDeNovo()
    {
        Rodar("click GUIManager.Jogo4Start 0", "click GUIManager.Jogo4EnableLevelFeedback 1 0", "click GUIManager.Jogo4DisableLevelFeedback");
        // Restarting after the feedback logs the camera's idle2, and a plain start does not.
        Assert.Contains("MainCamera: idle2", Rodar("click GUIManager.Jogo4RestartLevel"));
        Assert.DoesNotContain("idle2", Rodar("click GUIManager.Jogo4Start 0"));
    }

    [Fact]
    public void SoONivelEscolhidoFicaVisivel()
    {
        Rodar("click GUIManager.Jogo4Start 0", "click GUIManager.Jogo4NextLevel");
        Assert.False(Objeto("Jogo4Level0").activeSelf);
        Rodar("click GUIManager.Jogo4Level0");
        Assert.False(Objeto("Jogo4Level1").activeSelf);
        Assert.True(Objeto("Jogo4Level0").activeSelf);
    }

    [Fact]
    public void AForcaFicaNoMaximoEOToqueForaDoCampoMiraAOrigem()
    {
        Rodar("click GUIManager.Jogo4Start 0", "tap 1100 650");
        // A tap at (1100, 650) gives x 5.66 with the same y and z. A tap at (10, 10) leaves only
        // the upward 3, and after returning to the main menu a tap leaves it unchanged.
        Assert.Equal("(5.66, 3.00, 8.00)", Velocidade("Jogo4Bola").ToString());
        Rodar("tap 10 10");
        Assert.Equal(new Vector3(0, 3, 0), Velocidade("Jogo4Bola"));
        Rodar("click GUIManager.BacktoMainStart", "tap 700 380");
        Assert.Equal(new Vector3(0, 3, 0), Velocidade("Jogo4Bola"));
    }

    [Fact]
    public void AVistaSegueOsMarcadores()
    {
        Camera vista = Objeto("CameraViewport").GetComponent<Camera>();
        Rodar("wait 0.1");
        // The viewport starts as the middle half of the screen; moving topLeft to z 12.5 shifts
        // and shrinks it. The orthographic size equals the rect height both times (0.375 prints as
        // 0.38), and switching the marker off disables the camera.
        Assert.Equal("(x:0.25, y:0.25, width:0.50, height:0.50)", vista.rect.ToString());
        Assert.Equal(0.5f, vista.orthographicSize, 3);
        Rodar("move topLeft 0 0 12.5", "wait 0.1");
        Assert.Equal("(x:0.50, y:0.25, width:0.25, height:0.38)", vista.rect.ToString());
        Assert.Equal(0.375f, vista.orthographicSize, 3);
        Rodar("active topLeft false", "wait 0.1");
        Assert.False(vista.enabled);
    }
}

public class TestesJogo5 : Cenas
{
    [Fact]
    public void AGravacaoTocaEmTomMaisAltoEORetornoVoltaDepoisDeOitoSegundos()
    {
        Rodar("click GUIManager.Jogo5Start");
        Assert.Equal("PanelDestaque", Estado(Gui.PanelRightTap));
        Rodar("click GameManager.Jogo5StartRecord");
        Assert.Equal("PanelDestaque", Estado(Gui.PanelRec));
        Assert.Equal("PanelScaleDisable", Estado(Gui.PanelRightTap));
        Assert.Equal(4, Jogo.GetComponent<AudioSource>().clip.length);
        // Once the 4 s clip ends it plays back at pitch 1.5 and the recording highlight goes away.
        Assert.Contains("sound microfone (pitch 1.5)", Rodar("wait 4"));
        Assert.Equal("PanelScaleDisable", Estado(Gui.PanelRec));
        Rodar("wait 4");
        // Eight seconds after recording starts, the right-tap prompt returns and recording can
        // start again.
        Assert.Equal("PanelDestaque", Estado(Gui.PanelRightTap));
        Assert.Contains("PanelRec: destaque", Rodar("click GameManager.Jogo5StartRecord"));
    }

    [Fact]
    public void ApertarDuranteAGravacaoNaoFazNada()
    {
        Rodar("click GUIManager.Jogo5Start", "click GameManager.Jogo5StartRecord", "wait 2");
        // A press during recording logs only its echoed command; playback still comes 2 s later,
        // on the first timer.
        Assert.Equal("", Rodar("click GameManager.Jogo5StartRecord").Replace("> click GameManager.Jogo5StartRecord\n", ""));
        Assert.Contains("pitch 1.5", Rodar("wait 2"));
    }

    [Fact]
    public void RetomarPelaSaidaFechaAJanelaEVoltaDepoisDaContagem()
    {
        Rodar("click GUIManager.Jogo5Start", "click GUIManager.PanelSairEnable", "wait 0.1", "click GUIManager.Jogo5Start", "wait 3.1");
        Assert.Equal("PanelScaleDisable", Estado(Gui.PanelSair));
        Assert.Equal(1, Time.timeScale);
    }
}

public class TestesJogo6 : Cenas
{
    public TestesJogo6() => Rodar("click GUIManager.Jogo6Start");

    [Fact]
    public void OVestiarioNavegaCompraEEquipa()
    {
        // The store opens on option 1 at product 0, with Select showing.
        Assert.Equal(1, Gui.Jogo6StoreOption);
        Assert.Equal(0, Gui.Jogo6ProductID);
        Assert.True(Gui.Jogo6SelectButton.activeSelf);
        Rodar("click GUIManager.Jogo6ChuteiraButtonClick", "click GUIManager.Jogo6Next");
        Assert.Equal("chuteira6", Gui.Jogo6ChuteiraMaterial.mainTexture.name);
        Assert.True(Gui.Jogo6BuyButton.activeSelf);
        Assert.Equal("2000", Gui.Jogo6PriceLabel.text);

        StoreInventory.GiveItem("currency_main", 2500);
        // With 2500 coins the 2000 purchase leaves 500; two seconds later chuteira6 is equipped in
        // place of chuteira5 and used by the game.
        Assert.Contains("PanelUnlock: enable", Rodar("click GUIManager.Jogo6BuyButtonClick"));
        Assert.Equal(500, Moedas);
        Assert.Equal("500", Gui.saldoMoedasLabel.text);
        Rodar("wait 2");
        Assert.True(Gui.Jogo6SelectButton.activeSelf);
        Assert.True(StoreInventory.IsVirtualGoodEquipped("chuteira6"));
        Assert.False(StoreInventory.IsVirtualGoodEquipped("chuteira5"));
        Assert.Equal("chuteira6", Jogo.chuteiraMaterial.mainTexture.name);
    }

    [Fact]
    public void ANavegacaoDaAVoltaNasDuasPontas()
    {
        Rodar("click GUIManager.Jogo6Previous");
        // Previous from 0 wraps to 17, shown as uniforme18, and Next wraps back to 0; on the
        // character list one Next reaches 2 and another wraps to 0.
        Assert.Equal(17, Gui.Jogo6ProductID);
        Assert.Equal("uniforme18", Gui.Jogo6UniformeMaterial.mainTexture.name);
        Rodar("click GUIManager.Jogo6Next");
        Assert.Equal(0, Gui.Jogo6ProductID);
        Rodar("click GUIManager.Jogo6PersonagemButtonClick", "click GUIManager.Jogo6Next");
        Assert.Equal(2, Gui.Jogo6ProductID);
        Assert.True(Objeto("Jogo6PersonagemSetModelos2").activeSelf);
        Assert.False(Objeto("Jogo6PersonagemSetModelos1").activeSelf);
        Rodar("click GUIManager.Jogo6Next");
        Assert.Equal(0, Gui.Jogo6ProductID);
    }

    [Fact]
    public void SemMoedasACompraAbreALojaDeMoedas()
    {
        // With 4999 coins the purchase spends and gives nothing, and PanelLoja replaces the first
        // store panel.
        StoreInventory.GiveItem("currency_main", 4999);
        Rodar("click GUIManager.Jogo6Next", "click GUIManager.Jogo6BuyButtonClick");
        Assert.Equal(4999, Moedas);
        Assert.Equal(0, StoreInventory.GetItemBalance("uniforme2"));
        Assert.Equal("PanelScale", Estado(Gui.PanelLoja));
        Assert.Equal("PanelScaleDisable", Estado(Gui.PanelsJogo6[0]));
    }

    [Fact]
    public void SelecionarEquipaOItemEOsPersonagensSeguem()
    {
        StoreInventory.GiveItem("uniforme3", 1);
        StoreInventory.GiveItem("personagem3", 1);
        // Select equips the owned uniform in place of uniforme1; the chosen character then shows
        // in the intro and in the Jogo1 scene.
        Rodar("click GUIManager.Jogo6Next", "click GUIManager.Jogo6Next", "click GUIManager.Jogo6SelectButtonClick");
        Assert.True(StoreInventory.IsVirtualGoodEquipped("uniforme3"));
        Assert.False(StoreInventory.IsVirtualGoodEquipped("uniforme1"));
        Assert.Equal("uniforme3", Jogo.uniformeMaterial.mainTexture.name);

        Rodar("click GUIManager.Jogo6PersonagemButtonClick", "click GUIManager.Jogo6Next", "click GUIManager.Jogo6SelectButtonClick", "click GUIManager.BacktoMainStart");
        Assert.True(Objeto("PersonagemIntroModelos2").activeSelf);
        Assert.False(Objeto("PersonagemIntroModelos1").activeSelf);
        Rodar("click GUIManager.Jogo1Start");
        Assert.True(Objeto("Jogo1PersonagemAnimatorModelos2").activeSelf);
    }
}
