/*
 * Pairs a level number with an XP amount.
 */
namespace GarbeRio.Server.Messages.Data
{
	using System;

	[Serializable()]
	public class LevelXP
	{
		public int level;
		public int xp;
	}
}
