/*
 * Plays the shooting game and the walking game through scripted commands and checks level changes,
 * failures, rewards and restarts. In TestesJogo2, Start takes a level number, then two shoot
 * clicks first fix the sideways force and then kick. Chute replays that sequence with waits so
 * each shot settles. TestesJogo3 starts level 0 in its constructor, and enter commands fake the
 * player or ball reaching an arrival point. Both runs end after three failures or on the last
 * level and pay coins stored through DataManager.
 */
using UnityEngine;
using Xunit;

public class TestesJogo2 : Cenas
{
    void Chute(string gol = null)
    {
        // The clicks 0.2 s apart aim and then shoot; the 3 s wait after the optional goal contact
        // lets the level change or failure settle.
        Rodar("wait 0.3", "click GUIManager.Jogo2ButtonShootClick", "wait 0.2", "click GUIManager.Jogo2ButtonShootClick", "wait 0.5");
        if (gol != null)
            Rodar("enter Jogo2Bola " + gol);
        Rodar("wait 3");
    }

    [Fact]
    public void OGolPassaDeNivel()
    {
        Rodar("click GUIManager.Jogo2Start 0", "wait 0.3");
        float x = Jogo.Jogo2forceX;
        Assert.InRange(x, -2f, 2f);
        Rodar("click GUIManager.Jogo2ButtonShootClick", "wait 0.2");
        // The first click freezes the sideways force, picked in -2 to 2; it is unchanged 0.2 s
        // later.
        Assert.Equal(x, Jogo.Jogo2forceX);
        Assert.Contains("Jogo2PersonagemAnimator: chute", Rodar("click GUIManager.Jogo2ButtonShootClick"));
        Rodar("wait 0.5");
        // The ball flies at (x, forceY, 18): the frozen sideways force, the vertical force and a
        // fixed forward 18.
        Assert.Equal(new Vector3(x, Jogo.Jogo2forceY, 18), Velocidade("Jogo2Bola"));
        Assert.Contains("PanelGoal: enable", Rodar("enter Jogo2Bola Jogo2Level0Gol"));
        Rodar("wait 3");
        Assert.Equal(1, Jogo.Jogo2LevelID);
        Assert.True(Objeto("Jogo2Level1").activeSelf);
        Assert.False(Objeto("Jogo2Level0").activeSelf);
    }

    [Fact]
    public void ALinhaPrevistaSegueAsForcas()
    {
        Rodar("click GUIManager.Jogo2Start 0", "wait 0.1");
        TrajectoryPredictor previsao = Jogo.GetComponent<TrajectoryPredictor>();
        Vector3 antes = previsao.predictionPoints[^1];
        Rodar("wait 0.2");
        Vector3 depois = previsao.predictionPoints[^1];
        Assert.NotEqual(antes, depois);
        Assert.Equal(Jogo.Jogo2PosicaoBola[0].transform.position, previsao.predictionPoints[0]);
        // The first predicted point is the ball's start; the last ends lower and beyond z = 5, and
        // it moves as the aim changes.
        Assert.True(depois.y < previsao.predictionPoints[0].y && depois.z > 5);
    }

    [Fact]
    public void TresErrosTerminamACorridaComARecompensa()
    {
        Rodar("click GUIManager.Jogo2Start 0");
        Chute("Jogo2Level0Gol");
        Chute();
        Assert.Equal(1, Jogo.Jogo2LevelID);
        // A goal and then a miss leave level 1 with the first failure marker lit.
        Assert.True(Gui.Jogo2JogadaFailed[0].activeSelf);
        Chute();
        Assert.False(Jogo.Jogo2Ended);
        Chute();
        Assert.True(Jogo.Jogo2Ended);
        // The third miss ends the run and pays 20 coins, shown on the label and stored as the
        // score.
        Assert.Equal(20, Moedas);
        Assert.Equal("20", Gui.Jogo2LevelCoins.text);
        Assert.Equal(20, DataManager.instance.GetJogo2Score());
        Assert.Equal("PanelScale", Estado(Gui.PanelJogo2Feedback));

        Rodar("click GUIManager.Jogo2DisableLevelFeedback", "click GUIManager.Jogo2RestartLevel");
        Assert.False(Jogo.Jogo2Ended);
        Assert.Equal(0, Jogo.Jogo2LevelID);
        Assert.False(Gui.Jogo2JogadaFailed[0].activeSelf);
    }

    [Fact]
    public void DepoisDeUmaCorridaPerdidaONivelSeguinteTemTresVidas()
    {
        Rodar("click GUIManager.Jogo2Start 1");
        Chute();
        Chute();
        Chute();
        // After a lost run, moving to the next level restores three lives, so one miss does not
        // end it.
        Rodar("click GUIManager.Jogo2DisableLevelFeedback", "click GUIManager.Jogo2NextLevel");
        Chute();
        Assert.False(Jogo.Jogo2Ended);
    }

    [Fact]
    public void DepoisDeVencerOUltimoNivelOPrimeiroChuteErradoNaoPassa()
    {
        Rodar("click GUIManager.Jogo2Start 39");
        Chute("Jogo2Level39Gol");
        Assert.True(Jogo.Jogo2Ended);
        // After the win on level 39, restart gives level 0, and a miss there does not advance.
        Rodar("click GUIManager.Jogo2RestartLevel");
        Chute();
        Assert.Equal(0, Jogo.Jogo2LevelID);
    }

    [Fact]
    public void OsToquesAntesDoNivelEDepoisDoChuteSaoIgnorados()
    {
        Rodar("click GUIManager.Jogo2ButtonShootClick");
        Assert.Equal(Jogo2Status.parado, Jogo.jogo2status);
        Rodar("click GUIManager.Jogo2Start 0", "wait 0.2", "click GUIManager.Jogo2ButtonShootClick", "click GUIManager.Jogo2ButtonShootClick");
        // A third click after the kick logs no chute, and 0.5 s later the status is back to
        // parado.
        Assert.DoesNotContain("chute", Rodar("click GUIManager.Jogo2ButtonShootClick", "wait 0.5"));
        Assert.Equal(Jogo2Status.parado, Jogo.jogo2status);
    }
}

public class TestesJogo3 : Cenas
{
    public TestesJogo3() => Rodar("click GUIManager.Jogo3Start 0");

    [Fact]
    public void OJogadorAndaComOAnalogicoEChegaAoPonto()
    {
        // One second of full forward input puts the player at (0, 0, 4) with the camera parent on
        // its target. Half a second of left input turns the model to 270 degrees, compared to two
        // decimals.
        Rodar("axis 0 1", "wait 1", "axis 0 0");
        Assert.Equal(new Vector3(0, 0, 4), Jogo.Jogo3Personagem.transform.position);
        Assert.Equal(Jogo.Jogo3CameraTarget.transform.position, Jogo.CameraParent.transform.position);
        Rodar("axis -1 0", "wait 0.5");
        Assert.Equal(270, Objeto("JogadorTerceiraPessoa").transform.localEulerAngles.y, 2);

        Rodar("enter Jogo3Personagem Jogo3Level0PontoChegadaJogador");
        Assert.Equal(1, Jogo.Jogo3LevelID);
        // Arriving moves to level 1, places the player on its spawn point and clears the model
        // rotation.
        Assert.Equal(Jogo.Jogo3PosicaoJogador[1], Jogo.Jogo3Personagem.transform.position);
        Assert.Equal(Vector3.zero, Objeto("JogadorTerceiraPessoa").transform.localEulerAngles);
    }

    [Fact]
    public void TresFalhasTerminamACorridaEOPontoNaoContaDeNovo()
    {
        // Each ball contact with the level 1 ball point counts as one error here.
        Rodar("enter Jogo3Personagem Jogo3Level0PontoChegadaJogador", "enter Jogo3Bola Jogo3Level1PontoChegadaBola", "enter Jogo3Bola Jogo3Level1PontoChegadaBola");
        Assert.Equal(2, Jogo.Jogo3Erros);
        Assert.False(Jogo.Jogo3Ended);
        Rodar("enter Jogo3Bola Jogo3Level1PontoChegadaBola");
        Assert.True(Jogo.Jogo3Ended);
        Assert.Equal(20, Moedas);
        Assert.Equal(20, DataManager.instance.GetJogo3Score());
        // After the run ends, contacts log no contact and pay nothing more.
        Assert.Contains("no contact", Rodar("enter Jogo3Bola Jogo3Level1PontoChegadaBola", "enter Jogo3Personagem Jogo3Level1PontoChegadaJogador"));
        Assert.Equal(20, Moedas);

        Rodar("click GUIManager.Jogo3DisableLevelFeedback", "click GUIManager.Jogo3Level0");
        Assert.Equal(0, Jogo.Jogo3Erros);
        Assert.False(Jogo.Jogo3Ended);
        Assert.True(Objeto("Jogo3Level1PontoChegadaBola").activeSelf);
    }

    [Fact]
    public void UmaNovaCorridaComecaComAsTresVidas()
    {
        Rodar("enter Jogo3Bola Jogo3Level0PontoChegadaBola", "enter Jogo3Bola Jogo3Level0PontoChegadaBola", "enter Jogo3Bola Jogo3Level0PontoChegadaBola");
        Rodar("click GUIManager.Jogo3DisableLevelFeedback", "click GUIManager.Jogo3RestartLevel", "enter Jogo3Bola Jogo3Level0PontoChegadaBola");
        Assert.False(Jogo.Jogo3Ended);
    }

    [Fact]
    public void OUltimoNivelTerminaACorrida()
    {
        Rodar("click GUIManager.Jogo3Start 29", "enter Jogo3Personagem Jogo3Level29PontoChegadaJogador");
        Assert.True(Jogo.Jogo3Ended);
        Assert.Equal(29, Jogo.Jogo3LevelID);
        // Ending on level 29 keeps that level ID and pays 300 coins.
        Assert.Equal(300, Moedas);
        Assert.Equal("300", Gui.Jogo3FeedbackLabel.text);
    }
}
