// Stand-in for the Unity engine's UI: labels and images keep their values for the scripts and
// the starting program to read; nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public Color color = Color.white;
	}

	public class Image : Behaviour
	{
		public Color color = Color.white;
		public float fillAmount = 1;
	}
}
