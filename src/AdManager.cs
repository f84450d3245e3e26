using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;
	
public class AdManager : MonoBehaviour
{
	/// <summary>
	/// Set in Awake; the last instance to wake wins.
	/// </summary>
	public static AdManager instance;
	
	string lastShow;
	
	/// <summary>
	/// AdColony
	/// </summary>
	
	string adColony_AppID = "YOUR_ADCOLONY_APP_ID";
	string adColony_ZoneID = "YOUR_ADCOLONY_ZONE_ID";
	AdColony.InterstitialAd _ad;
	
	/// <summary>
	/// AdMob variables
	/// </summary>
	
	string adUnitId = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
	InterstitialAd interstitial;
	
	void Awake ()
	{
		instance = this;
	}
	
	void Start ()
	{
		InitializeAds ();
	}
	
	void InitializeAds ()
	{
		/// <summary>
		/// Inicializa a AdColony
		/// </summary>
		AdColony.Ads.Configure (adColony_AppID, null, new string[] { adColony_ZoneID });
		// The AdColony ad is held only when the request callback fires; until then _ad stays null
		// and AdColony is skipped.
		AdColony.Ads.OnRequestInterstitial += 
			(AdColony.InterstitialAd ad) => {
				_ad = ad;
			};
		
		/// <summary>
		/// Inicializa objeto do AdMob e chama o carregamento de um anuncio
		/// </summary>
		interstitial = new InterstitialAd (adUnitId);
		AdRequest request = new AdRequest.Builder ().TagForChildDirectedTreatment (true).Build ();
		
		interstitial.LoadAd (request);
	}
	
	void LoadAds ()
	{
		AdColony.Ads.RequestInterstitialAd (adColony_ZoneID, null);
		// A new AdMob object is made for each load, replacing the one just shown, which is destroyed.
		interstitial.Destroy ();
		interstitial = new InterstitialAd (adUnitId);
		AdRequest request = new AdRequest.Builder ().TagForChildDirectedTreatment (true).Build ();
		interstitial.LoadAd (request);
	}
		
	IEnumerator ReloadAds ()
	{
		// Waits ten seconds before requesting fresh ads.
		yield return new WaitForSeconds (10);
		
		LoadAds ();
	}
	
	public void ShowInterstitialAd ()
	{
		/// <summary>
		/// Verifica se algum dos Ads esta carregado, se estiver, mostra
		/// Ha uma variavel chamada "lastShow", ela tem como funcao mostrar anuncios diferentes
		/// de um mesmo publicador sempre que houver um interstitial.
		/// </summary>
		if (Advertisement.IsReady () && lastShow != "UnityAds") {
			lastShow = "UnityAds";
			Advertisement.Show ();
		} else if (_ad != null && lastShow != "AdColony") {
			lastShow = "AdColony";
			AdColony.Ads.ShowAd (_ad);
		} else if (interstitial.IsLoaded ()) {
			lastShow = "AdMob";
			interstitial.Show ();
		}
			
		
		/// <summary>
		/// Apos os anuncios serem acessados uma vez, inicia uma chamada de recarregamento dos anuncios,
		/// sendo assim sempre que ha um interstitial existira um anuncio carregado e pronto para ser usado.
		/// Se o jogo for recarregado ou qualquer variavel global ou funcao, basta chamar esta funcao e os anuncios
		/// serao carregados apenas quando forem usados.
		/// </summary>
		StartCoroutine ("ReloadAds");
	}
	
}
