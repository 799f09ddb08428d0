/*
 * Describes a booster of cards and the level at which it is given as a reward.
 */
using System;
namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class RewardBoosterInfo 
	{
		public int level;
		public Booster booster;
	}

	[Serializable()]
	public class Booster
	{
		public int id;
		public System.Collections.Generic.List<CardData> cards;
		/// <summary>
		/// BoosterTier members start at 2, so a tier that was never set holds 0, which names no
		/// member.
		/// </summary>
		public BoosterTier tier;
		public bool isReward;
	}

	[Serializable()]
	public enum BoosterTier
	{
		Sapphire = 2,
		Platinum = 3,
		Gold = 4,
		Silver = 5,
		Copper = 6,
	}

}
