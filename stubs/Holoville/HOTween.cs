// Stand-in for the HOTween tweening library (Holoville): the game starts no tweens, so Kill has nothing to kill.
namespace Holoville.HOTween
{
	public static class HOTween
	{
		public static void Kill()
		{
		}
	}
}
