// Stand-in for Unity's UI Text and Image: plain holders.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
		public Color color = Color.white;
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
	}
}
