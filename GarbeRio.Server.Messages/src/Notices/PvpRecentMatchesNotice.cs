/*
 * Carries a list of recent PvP matches.
 */
using System;
using System.Collections.Generic;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class PvpRecentMatchesNotice
	{
		public List<PvpRecentMatch> recentMatches;
	}
}
