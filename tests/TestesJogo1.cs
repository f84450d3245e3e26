/*
 * Drives the keepy-uppy round through scripted commands and checks score, ball velocity, tutorial
 * pauses and the end of a round. Rodar runs the commands in order and returns a log the tests
 * search. stay, enter and exit fake contacts between bola1 and a sensor, click calls a GUI handler
 * and wait advances time. The constructor opens the round, so each test starts at score 0.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TestesJogo1 : Cenas
{
    public TestesJogo1() => Rodar("click GUIManager.Jogo1Start");

    /// <summary>
    /// One scoring touch: the ball rests on the right-leg sensor during a left click, then leaves,
    /// so the next touch starts from no contact.
    /// </summary>
    void Ponto() => Rodar("stay bola1 SensorPernaDireita", "click GUIManager.Jogo1ButtonLeftClick", "exit bola1 SensorPernaDireita");

    [Fact]
    public void OToqueNaPernaChutaABolaEPontua()
    {
        Assert.Equal(0, Jogo.Jogo1Score);
        Assert.Contains("embaixadinha1", Rodar("stay bola1 SensorPernaDireita", "click GUIManager.Jogo1ButtonLeftClick"));
        Assert.Equal(1, Jogo.Jogo1Score);
        Assert.Equal("1", Gui.Jogo1Score.text);
        Vector3 velocidade = Velocidade("bola1");
        Assert.Equal(6.5f, velocidade.y);
        // The horizontal part of the kick, added to the ball position one unit lower, must land
        // exactly on one of the three target points.
        Assert.Contains(new Vector3(velocidade.x, 0, velocidade.z) + Objeto("bola1").transform.position - new Vector3(0, 1, 0), new[] { Jogo.Jogo1ponto1, Jogo.Jogo1ponto2, Jogo.Jogo1ponto3 }.Select(p => p.transform.position));
    }

    [Fact]
    public void ACoxaLevantaMenosEOToqueSemContatoNaoFazNada()
    {
        Rodar("click GUIManager.Jogo1ButtonLeftClick", "click GUIManager.Jogo1ButtonRightClick");
        Assert.Equal(0, Jogo.Jogo1Score);
        Assert.Equal(Vector3.zero, Velocidade("bola1"));

        // On the left thigh a left click scores nothing. The 5.5 upward kick, below the leg's 6.5,
        // appears only after a right click, and the score reaches 1 only on the next right click.
        Rodar("stay bola1 SensorCoxaEsquerda", "click GUIManager.Jogo1ButtonLeftClick");
        Assert.Equal(0, Jogo.Jogo1Score);
        Rodar("click GUIManager.Jogo1ButtonRightClick", "exit bola1 SensorCoxaEsquerda");
        Assert.Equal(5.5f, Velocidade("bola1").y);
        Rodar("click GUIManager.Jogo1ButtonRightClick");
        Assert.Equal(1, Jogo.Jogo1Score);
    }

    [Fact]
    public void OTutorialParaOTempoAteOProximoToqueValido()
    {
        Ponto();
        Rodar("enter bola1 SensorPernaDireitaTutorial");
        Assert.Equal(0, Time.timeScale);
        Assert.Equal("PanelDestaque", Estado(Gui.PanelLeftTap));
        // Waiting and a wrong click keep time frozen; only a valid Ponto resumes it and ends the
        // tutorial.
        Rodar("wait 4", "click GUIManager.Jogo1ButtonRightClick");
        Assert.Equal(0, Time.timeScale);
        Ponto();
        Assert.Equal(1, Time.timeScale);
        Assert.False(Jogo.TutorialOnGoing);
    }

    [Fact]
    public void OTutorialSoVaiDeUmAQuatroPontos()
    {
        Rodar("enter bola1 SensorPernaEsquerdaTutorial");
        for (int i = 0; i < 5; i++)
            Ponto();
        Rodar("enter bola1 SensorPernaEsquerdaTutorial");
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void OChaoDepoisDeUmPontoTerminaARodadaUmaVez()
    {
        Rodar("enter bola1 chao");
        Assert.False(Jogo.Jogo1Ended);
        Ponto();
        Ponto();
        // Two ground contacts after two points show the high-score panel, yet coins stay at 2, so
        // the round ends and pays once.
        Assert.Contains("PanelHighScore: enable", Rodar("enter bola1 chao", "enter bola1 chao"));
        Assert.Equal(2, DataManager.instance.GetJogo1BestScore());
        Assert.Equal(2, Moedas);
        Assert.Equal("2", Gui.Jogo1ScoreEndGame.text);
        Assert.Equal("2", Gui.Jogo1BestScoreEndGame.text);
        Assert.Equal("PanelScale", Estado(Gui.PanelJogo1Feedback));

        Rodar("click GUIManager.PanelJogo1FeedbackDisable");
        Assert.Equal(0, Jogo.Jogo1Score);
        Assert.False(Jogo.Jogo1Ended);
        Ponto();
        // A later 1-point round pays one more coin but leaves the best score at 2 and shows no
        // high-score panel.
        Assert.DoesNotContain("PanelHighScore: enable", Rodar("wait 3", "enter bola1 chao"));
        Assert.Equal(2, DataManager.instance.GetJogo1BestScore());
        Assert.Equal("2", Gui.Jogo1BestScoreEndGame.text);
        Assert.Equal(3, Moedas);
    }
}
