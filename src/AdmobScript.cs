using System;
using UnityEngine;

/// <summary>
/// Holds one banner and one interstitial. While testing is set, every request and show call does
/// nothing.
/// </summary>
public class AdmobScript : MonoBehaviour {

    //BANNERS
    public GoogleMobileAds.Api.BannerView bannerView;
    //INTERSTITIALS
    private GoogleMobileAds.Api.InterstitialAd interstitial;
    //SINGLETON
    public static AdmobScript admob;

    public bool testing;

    void Awake()
    {
        //Singleton AdmobScript
        if (admob != null)
        {
            // A copy from a reloaded scene goes; the stored instance and its banner stay.
            Destroy(this);
            return;
        }
        else
        {
            admob = this;
        }
        // Kept across scene loads so the banner and interstitial outlive menu changes.
        DontDestroyOnLoad(this);

        if (!testing) {
            // The banner is requested at once, but HandleOnAdLoaded hides it, so screens must call
            // ShowBanner to show it.
            RequestBanner();
        }
        
    }

    //ADMOB BANNER METODOS
    public void RequestBanner()
    {
        if (!testing)
        {
            string adUnitIdBanner = "ca-app-pub-0000000000000000/0000000000";

            //Creamos el BannerView
            bannerView = new GoogleMobileAds.Api.BannerView(adUnitIdBanner, GoogleMobileAds.Api.AdSize.SmartBanner,
                GoogleMobileAds.Api.AdPosition.Bottom);

            //Creamos los eventos handler para nuestro banner
            bannerView.OnAdLoaded += this.HandleOnAdLoaded;
            bannerView.OnAdFailedToLoad += this.HandleOnAdFailedToLoad;
            bannerView.OnAdOpening += this.HandleOnAdOpening;
            bannerView.OnAdClosed += this.HandleOnAdClosed;
            bannerView.OnAdLeavingApplication += this.HandleOnAdLeavingApplication;

            //Cremaos una solititud
            GoogleMobileAds.Api.AdRequest requestBanner = createAdRequest();

            //Cargamos el banner
            bannerView.LoadAd(requestBanner);
        }
    }

    //ADMOB INTERSTITIAL METODOS
    public void RequestInterstitial()
    {
        if (!testing)
        {
            string adUnitIdInterstitial = "ca-app-pub-0000000000000000/1111111111";

            // Builds a new InterstitialAd on every call, so each close of the exit panel starts a
            // fresh load; the previous one is released first.
            if (this.interstitial != null)
            {
                this.interstitial.Destroy();
            }
            this.interstitial = new GoogleMobileAds.Api.InterstitialAd(adUnitIdInterstitial);

            // Called when an ad request has successfully loaded.
            this.interstitial.OnAdLoaded += this.HandleInterstitialOnAdLoaded;
            // Called when an ad request failed to load.
            this.interstitial.OnAdFailedToLoad += this.HandleInterstitialOnAdFailedToLoad;
            // Called when an ad is shown.
            this.interstitial.OnAdOpening += this.HandleInterstitialOnAdOpening;
            // Called when the ad is closed.
            this.interstitial.OnAdClosed += this.HandleInterstitialOnAdClosed;
            // Called when the ad click caused the user to leave the application.
            this.interstitial.OnAdLeavingApplication += this.HandleInterstitialOnAdLeavingApplication;

            //Cremaos una solititud
            GoogleMobileAds.Api.AdRequest requestInterstitial = createAdRequest();

            //Cargamos el interstitial
            this.interstitial.LoadAd(requestInterstitial);
        }
        
    }

    // CREAR REQUEST PARA HACER LAS PETICIONES DE ADS A ADMOB

    private GoogleMobileAds.Api.AdRequest createAdRequest(){
		// Every banner and interstitial request shares these keywords and the child-directed flag.
		return new GoogleMobileAds.Api.AdRequest.Builder().
	    AddKeyword("soccer, futbol, euro 2016, rio 2016, copa america, world cup, soccer game").
	    TagForChildDirectedTreatment(false).
	    Build();
	}

    // METODOS PARA INTERSTITIAL Y BANNER ADMOB

    public void ShowInterstitial()
    {
        // interstitial stays null until RequestInterstitial has run, so an earlier call shows
        // nothing.
        if (!testing && interstitial != null)
        {
            // Does not wait or retry; if the ad has not loaded, this call only logs.
            if (this.interstitial.IsLoaded())
            {
                this.interstitial.Show();
            }
            else
            {
                MonoBehaviour.print("Interstitial is not ready yet.");
            }
        }
    }

    public void ShowBanner()
    {
        if (!testing)
        {
            // bannerView is only set by RequestBanner; calling this with testing off before that
            // request throws.
            bannerView.Show();
        }  
    }

    public void HideBanner()
    {
        if (!testing)
        {
            bannerView.Hide();
        }     
    }

    // METODOS PARA LOS EVENTOS DE LOS BANNERS

    public void HandleOnAdLoaded(object sender, EventArgs args)
    {
        // Global flags let other scripts tell whether the banner loaded or failed.
        VariablesGlobalesScript.encendioBannersAdmob = true;
        // Hidden at load so it only appears where ShowBanner is called.
        HideBanner();
        print("CARGO ADMOB");
    }

    public void HandleOnAdFailedToLoad(object sender, GoogleMobileAds.Api.AdFailedToLoadEventArgs args)
    {
        VariablesGlobalesScript.noEncendioBannersAdmob = true;
        print("ERROR ADMOB");
    }

    public void HandleOnAdOpening(object sender, EventArgs args)
    {
        print("HandleAdOpened event received");
    }

    public void HandleOnAdClosed(object sender, EventArgs args)
    {
        print("HandleAdClosed event received");
    }

    public void HandleOnAdLeavingApplication(object sender, EventArgs args)
    {
        print("HandleAdLeftApplication event received");
    }

    // METODOS PARA LOS EVENTOS DE LOS INTERSTITIALS

    public void HandleInterstitialOnAdLoaded(object sender, EventArgs args)
    {
        // Only success is recorded globally; a failed load is logged and leaves the flag
        // unchanged.
        VariablesGlobalesScript.encendioInterstitialsAdmob = true;
    }

    public void HandleInterstitialOnAdFailedToLoad(object sender, GoogleMobileAds.Api.AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print(
            "HandleInterstitialFailedToLoad event received with message: " + args.Message);
    }

    public void HandleInterstitialOnAdOpening(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialOpened event received");
    }

    public void HandleInterstitialOnAdClosed(object sender, EventArgs args)
    { 
    }

    public void HandleInterstitialOnAdLeavingApplication(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialLeftApplication event received");
    }
}
