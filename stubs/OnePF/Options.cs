// Stand-in for the OpenIAB billing plug-in (OnePF): the init options, only held, never acted on.
using System.Collections.Generic;

namespace OnePF
{
	public class Options
	{
		public OptionsVerifyMode verifyMode;
		public string[] prefferedStoreNames;
		public string[] availableStoreNames;
		public Dictionary<string, string> storeKeys;
		public SearchStrategy storeSearchStrategy;
	}
}
