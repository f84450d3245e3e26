/*
 * Checks the game's first start, its store and its ads by building the scene through the Cenas
 * base class, then reading the store inventory, the GUI and what the host prints. xUnit makes a
 * new instance for each test, so each one starts from a scene built anew. Purchases go through a
 * market that answers not paid until a test calls Mercado.ResponderPago(true), and the ad checks
 * read the line the host prints after each interstitial click.
 */
using Soomla.Store;
using UnityEngine;
using Xunit;

public class TestesInicioLojaAnuncios : Cenas
{
    [Fact]
    public void OPrimeiroInicioDaEEquipaOKitInicial()
    {
        // The starting kit is one of each of these three goods, each already equipped.
        foreach (string item in new[] { "uniforme1", "personagem2", "chuteira5" })
            Assert.True(StoreInventory.GetItemBalance(item) == 1 && StoreInventory.IsVirtualGoodEquipped(item));
        Assert.Equal("0", Gui.saldoMoedasLabel.text);
        // The equipped uniform and boots show on the game's materials, whose textures carry the
        // good's id as their name.
        Assert.Equal("uniforme1", Jogo.uniformeMaterial.mainTexture.name);
        Assert.Equal("chuteira5", Jogo.chuteiraMaterial.mainTexture.name);
        Assert.True(Objeto("PersonagemIntroModelos1").activeSelf);
        Assert.False(Objeto("PersonagemIntroModelos0").activeSelf);
        Assert.Equal("PanelScale", Estado(Gui.PanelsMain[0]));
        Assert.True(Jogo.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void OsPacotesPassamPeloMercadoQueNaoCobra()
    {
        // Without ResponderPago(true) the market answers not paid, so none of these three buttons
        // may change the coin or no_ads balance.
        string impresso = Rodar("click GUIManager.BotaoPackAClick", "click GUIManager.BotaoPackCClick", "click GUIManager.BotaoNoAdsClick");
        Assert.Contains("market: pack_a not paid", impresso);
        Assert.Equal(0, Moedas);
        Assert.Equal(0, StoreInventory.GetItemBalance("no_ads"));

        Mercado.ResponderPago(true);
        Rodar("click GUIManager.BotaoPackBClick");
        // Once the market answers paid, pack B credits 50000 coins and the balance label follows.
        Assert.Equal(50000, Moedas);
        Assert.Equal("50000", Gui.saldoMoedasLabel.text);
    }

    [Fact]
    public void ComprarUmBemCobraOPrecoEEquipaUmPorCategoria()
    {
        StoreInventory.GiveItem("currency_main", 6000);
        Assert.False(StoreInventory.CanAfford("personagem1"));
        // With 6000 coins personagem1 is out of reach, and BuyItem on it leaves its balance at 0.
        StoreInventory.BuyItem("personagem1");
        Assert.Equal(0, StoreInventory.GetItemBalance("personagem1"));

        StoreInventory.BuyItem("uniforme2");
        StoreInventory.EquipVirtualGood("uniforme2");
        // The two purchases took 5000 of the 6000 coins, and only uniforme2 was bought, since
        // personagem1 stayed at 0.
        Assert.Equal(1000, Moedas);
        // Equipping one uniform unequips the other but leaves the boots equipped: one good per
        // category.
        Assert.False(StoreInventory.IsVirtualGoodEquipped("uniforme1"));
        Assert.True(StoreInventory.IsVirtualGoodEquipped("chuteira5"));
        Assert.Equal("uniforme2", Jogo.uniformeMaterial.mainTexture.name);
    }

    [Fact]
    public void OsAnunciosSeRevezamPelaRegraDoAdManager()
    {
        Assert.Contains("ad: Unity Ads", Rodar("click GameManager.ShowInterstitial"));
        Assert.Contains("ad: AdMob", Rodar("click GameManager.ShowInterstitial"));
        Assert.Contains("ad: Unity Ads", Rodar("click GameManager.ShowInterstitial"));
        // A fourth click right after the first three shows no ad.
        Assert.DoesNotContain("ad:", Rodar("click GameManager.ShowInterstitial"));
        // After 10 seconds an ad shows again, this time from AdColony.
        Assert.Contains("ad: AdColony", Rodar("wait 10", "click GameManager.ShowInterstitial"));
        // The host's print command reads the interstitial's request, which must be marked as for
        // children.
        Assert.Contains("True", Rodar("print AdManager AdManager.interstitial.Pedido.ParaCriancas"));
        Assert.Contains("ad: Unity Ads", Rodar("click GameManager.ShowInterstitial"));
    }

    [Fact]
    public void SemAnunciosCompradoNenhumAnuncioAparece()
    {
        Mercado.ResponderPago(true);
        Rodar("click GUIManager.BotaoNoAdsClick");
        // Once no_ads is bought, neither a click nor one after an 11-second wait shows an ad.
        Assert.DoesNotContain("ad:", Rodar("click GameManager.ShowInterstitial", "wait 11", "click GameManager.ShowInterstitial"));
    }
}
