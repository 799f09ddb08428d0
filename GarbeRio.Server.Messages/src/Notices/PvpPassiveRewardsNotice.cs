/*
 * Carries a list of PvP passive rewards.
 */
using System;
using System.Collections.Generic;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class PvpPassiveRewardsNotice
	{
		public List<PvpPassiveReward> rewards;
	}
}
