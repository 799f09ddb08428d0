/*
 * Carries a total XP value, which the int constructor stores as totalXp.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class ReceivedXpNotice
	{
		public int totalXp;

		public ReceivedXpNotice()
		{}
		public ReceivedXpNotice(int xp)
		{
			this.totalXp = xp;
		}
	}
}
