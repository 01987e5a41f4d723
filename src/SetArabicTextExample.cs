using UnityEngine;
using ArabicSupport;

public class SetArabicTextExample : MonoBehaviour
{
	public string text;
	
	// Use this for initialization
	void Start ()
	{
		// Shows the raw input beside the fixed form, with tashkeel and Hindu numbers both off.
		this.gameObject.GetComponent<GUIText>().text = "This sentence (wrong display):\n" + text + "\n\nWill appear correctly as:\n" + ArabicFixer.Fix (text, false, false);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
