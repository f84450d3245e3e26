// Stand-ins for the ad networks: Unity Ads (UnityEngine.Advertisements), AdMob
// (GoogleMobileAds.Api) and AdColony. A loaded ad is ready; showing one prints the network's name.
using System;
using UnityEngine;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        // The scripts never load Unity Ads, so it is ready by itself.
        public static bool IsReady() => true;

        public static void Show() => Cena.Mostrar("ad: Unity Ads");
    }
}

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public bool ParaCriancas;

        public class Builder
        {
            bool paraCriancas;

            public Builder TagForChildDirectedTreatment(bool tagForChildDirectedTreatment)
            {
                paraCriancas = tagForChildDirectedTreatment;
                return this;
            }

            public AdRequest Build() => new AdRequest { ParaCriancas = paraCriancas };
        }
    }

    public class InterstitialAd
    {
        bool carregado;
        public AdRequest Pedido;

        public InterstitialAd(string adUnitId) { }

        public void LoadAd(AdRequest request)
        {
            carregado = true;
            Pedido = request;
        }

        public bool IsLoaded() => carregado;

        // An ad shows once; the next needs a new load.
        public void Show()
        {
            if (!carregado)
                return;
            carregado = false;
            Cena.Mostrar("ad: AdMob");
        }

        // A destroyed ad is no longer shown.
        public void Destroy() => carregado = false;
    }
}

namespace AdColony
{
    public class AppOptions { }

    public class AdOptions { }

    public class InterstitialAd
    {
        public string ZoneId;
    }

    public static class Ads
    {
        public static event Action<InterstitialAd> OnRequestInterstitial;

        public static void Configure(string appId, AppOptions appOptions, string[] zoneIds) { }

        // The request is filled at once.
        public static void RequestInterstitialAd(string zoneId, AdOptions adOptions) => OnRequestInterstitial?.Invoke(new InterstitialAd { ZoneId = zoneId });

        public static void ShowAd(InterstitialAd ad) => Cena.Mostrar("ad: AdColony");

        public static void Limpar() => OnRequestInterstitial = null;
    }
}
