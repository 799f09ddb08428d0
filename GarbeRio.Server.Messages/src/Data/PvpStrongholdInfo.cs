/*
 * Describes a PvP stronghold as opponent data and reward data, plus an owner id. The opponent part
 * carries the opponent's name, avatar and average tier, reset timing, top score, wins, tries,
 * unlocks and unclaimed rewards. The reward part tallies wins, losses and holds for one event and
 * tier level.
 */
using System;
using System.Xml.Serialization;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class PvpStrongholdData
	{
		public PvpStrongholdOpponentData opponentData;
		public PvpStrongholdRewardData rewardData;
		public int ownerUserId;
	}

	[Serializable()]
	public class PvpStrongholdOpponentData
	{
		public string eventId;
		public int tierLevel;
		public string opponentUsername;
		public int opponentAvatar;
		public int opponentAvgTier;
		/// <summary>
		/// Skipped by XmlSerializer, so in XML only nextReset_ms carries reset timing.
		/// </summary>
		[XmlIgnore()]
		public DateTime nextReset;
		public long nextReset_ms;
		public string topScoreName;
		public int topScore;

		public int wins;
		public int triesLeft;

		public int unlocks;
		public int unclaimedRewardAmount; 
	}

	[Serializable()]
	public class PvpStrongholdRewardData
	{
		public string eventId;
		public int tierLevel;

		public int wins;
		public int losses;
		public int holds;
	}
}
