// Stand-in for the OpenIAB billing plug-in (OnePF): the verify mode the game sets.
namespace OnePF
{
	public enum OptionsVerifyMode
	{
		VERIFY_EVERYTHING
	}
}
