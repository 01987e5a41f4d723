/*
 * Checks that the splash scene, with a half-second delay, waits before loading the menu and takes
 * the device language, German, for the menu texts.
 */
using UnityEngine;
using Xunit;

public class InicioTests : Escena
{
	[Fact]
	public void ElSplashEsperaFijaElIdiomaDelDispositivoYAbreElMenu ()
	{
		Application.systemLanguage = SystemLanguage.German;
		Crear<splashScript> ("Splash", s => s.TiempoDelay = 0.5f);
		Motor.Cuadros (20);
		Assert.Equal ("", Escena_);
		Motor.Cuadros (20);
		Assert.Equal ("EscenaMenu", Escena_);
		Assert.Equal (17, VariablesGlobalesScript.idioma);
		Assert.Equal ("Turnier", VariablesGlobalesScript.textoMenu [0]);
	}
}
