// Plays Unity's part for the first scene: a camera and the splash, frames until the splash loads the menu.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

Application.systemLanguage = args.Length > 0 ? Enum.Parse<SystemLanguage> (args [0]) : SystemLanguage.English;
new GameObject ("Main Camera").AddComponent<Camera> ();
new GameObject ("Splash").AddComponent<splashScript> ().TiempoDelay = 0.5f;
while (SceneManager.GetActiveScene ().name != "EscenaMenu") {
	Motor.Cuadro ();
}
Console.WriteLine (SceneManager.GetActiveScene ().name);
for (int i = 0; i < 4; i++) {
	Console.WriteLine (VariablesGlobalesScript.textoMenu [i]);
}
