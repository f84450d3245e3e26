/*
 * Checks how the GUI's windows open and close over a running mini-game, driving the host with
 * clicks and waits, then reading Time.timeScale and each panel Animator's state. Opening a window
 * such as the store or the exit panel stops time, and the tests show when closing it brings time
 * back, whether through a countdown or at once. Only one window may be open at a time, and game 2
 * either resumes or starts again depending on Jogo2Ended.
 */
using UnityEngine;
using Xunit;

public class TestesJanelas : Cenas
{
    [Fact]
    public void ALojaPausaOJogoEFecharVoltaDepoisDaContagem()
    {
        // Opening the store over game 1 stops time and moves game 1's first panel to
        // PanelScaleDisable.
        Rodar("click GUIManager.Jogo1Start", "click GUIManager.PanelLojaEnable", "wait 0.1");
        Assert.Equal(0, Time.timeScale);
        Assert.Equal("PanelScaleDisable", Estado(Gui.PanelsJogo1[0]));
        // Closing starts a countdown: at 2.9 seconds time is still stopped, and by 3.1 it runs
        // again and the panel is back to PanelScale.
        Assert.Contains("PanelContagem: enable", Rodar("click GUIManager.PanelLojaDisable", "wait 2.9"));
        Assert.Equal(0, Time.timeScale);
        Rodar("wait 0.2");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("PanelScale", Estado(Gui.PanelsJogo1[0]));
    }

    [Fact]
    public void SoUmaJanelaAbrePorVez()
    {
        // Opening the item unlock window first blocks the store, exit and menu windows, which stay
        // PanelScaleDisable.
        Rodar("click GUIManager.Jogo1Start", "click GUIManager.PanelDesbloquearItemEnable", "click GUIManager.PanelLojaEnable", "click GUIManager.PanelSairEnable", "click GUIManager.PanelMenuEnable");
        Assert.Equal("PanelScale", Estado(Gui.PanelDesbloquearItem));
        Assert.Equal("PanelScaleDisable", Estado(Gui.PanelLoja));
        Assert.Equal("PanelScaleDisable", Estado(Gui.PanelSair));
        Assert.Equal("PanelScaleDisable", Estado(Gui.PanelMenu));
        // Once the unlock window is closed, the menu can open.
        Rodar("click GUIManager.PanelDesbloquearItemDisable", "click GUIManager.PanelMenuEnable");
        Assert.Equal("PanelScale", Estado(Gui.PanelMenu));
        Rodar("click GUIManager.PanelMenuDisable", "click GUIManager.PanelJogo3FasesEnable");
        Assert.Equal("PanelScale", Estado(Gui.PanelJogo3Fases));
    }

    [Fact]
    public void NoVestiarioOJogoVoltaNaHora()
    {
        // Game 6 returns with no countdown: 0.1 seconds after the store closes, time runs again.
        Rodar("click GUIManager.Jogo6Start", "click GUIManager.PanelLojaEnable", "wait 0.1");
        Assert.Equal(0, Time.timeScale);
        Rodar("click GUIManager.PanelLojaDisable", "wait 0.1");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("PanelScale", Estado(Gui.PanelsJogo6[0]));
    }

    [Fact]
    public void FecharASaidaRetomaOJogo2OuOComecaDeNovoEVoltarAoMenu()
    {
        // Game 2 started at level 3 keeps that level after the exit window closes and the
        // countdown ends.
        Rodar("click GUIManager.Jogo2Start 3", "click GUIManager.PanelSairEnable", "wait 0.1", "click GUIManager.PanelSairDisable", "wait 3.1");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(3, Jogo.Jogo2LevelID);

        // When game 2 has ended, closing the exit window starts it again instead: the output shows
        // idleFaltaA, Jogo2Ended is cleared and time runs with no wait.
        Jogo.Jogo2Ended = true;
        Assert.Contains("idleFaltaA", Rodar("click GUIManager.PanelSairEnable", "wait 0.1", "click GUIManager.PanelSairDisable"));
        Assert.False(Jogo.Jogo2Ended);
        Assert.Equal(1, Time.timeScale);

        // Going back to the main menu sets the idle game, hides game 2's objects, shows the intro
        // objects and clears the pause.
        Rodar("click GUIManager.BacktoMainStart");
        Assert.Equal(GameId.idle, Jogo.jogoAtual);
        Assert.False(Jogo.ObjetosJogo2.activeSelf);
        Assert.True(Jogo.ObjetosIntro.activeSelf);
        Assert.False(Jogo.PausedGame);
    }
}
