/*
 * Lists reward kinds with explicit numbers. Gold is 0, so an unset RewardType reads as Gold.
 */
namespace GarbeRio.Server.Messages.Data
{
	public enum RewardType
	{
		Gold = 0,
		CopperBooster = 1,
		SilverBooster = 2,
		GoldBooster = 3,
		PlatinumBooster = 4,
		PotionOfHealth = 5,
		PotionOfXP = 6,
		Key = 7,
		Card = 8,
		UnlockMenu = 9,
		Hero = 10,
		SapphireBooster = 11,
	}
}
