// Stand-in for the AdMob ad service: there is no ad server here, so every request loads a blank ad at once.
using System;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize ();
	}

	public class AdRequest
	{
		public class Builder
		{
			public Builder AddKeyword (string palabra) { return this; }

			public Builder TagForChildDirectedTreatment (bool infantil) { return this; }

			public AdRequest Build () { return new AdRequest (); }
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message;
	}

	public class BannerView
	{
		public event EventHandler<EventArgs> OnAdLoaded, OnAdOpening, OnAdClosed, OnAdLeavingApplication;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		// Host: whether the banner is on screen.
		public bool mostrado;

		public BannerView (string idAnuncio, AdSize tamano, AdPosition posicion) { }

		public void LoadAd (AdRequest pedido) { OnAdLoaded?.Invoke (this, EventArgs.Empty); }

		public void Show () { mostrado = true; }

		public void Hide () { mostrado = false; }
	}

	public class InterstitialAd
	{
		public event EventHandler<EventArgs> OnAdLoaded, OnAdOpening, OnAdClosed, OnAdLeavingApplication;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		bool cargado;

		public InterstitialAd (string idAnuncio) { }

		public void LoadAd (AdRequest pedido)
		{
			cargado = true;
			OnAdLoaded?.Invoke (this, EventArgs.Empty);
		}

		public bool IsLoaded () { return cargado; }

		public void Destroy () { cargado = false; }

		public void Show ()
		{
			// In this stub, both events fire at once; in the AdMob SDK, OnAdClosed comes only
			// after the user dismisses the ad.
			OnAdOpening?.Invoke (this, EventArgs.Empty);
			OnAdClosed?.Invoke (this, EventArgs.Empty);
		}
	}
}
