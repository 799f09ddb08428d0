using System;
using System.Collections.Generic;

namespace GarbeRio.Server.Messages.Data
{
	using System;

	[Serializable]
	public class PvpRecentMatchesNotice
	{
		public List<PvpRecentMatch> recentMatches;
	}
}
