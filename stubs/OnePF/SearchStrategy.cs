// Stand-in for the OpenIAB billing plug-in (OnePF): the store search strategy the game sets.
namespace OnePF
{
	public enum SearchStrategy
	{
		INSTALLER_THEN_BEST_FIT
	}
}
