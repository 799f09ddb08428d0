/*
 * Announces a finished fuse by its id, with the card it produced.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class FuseCompletedNotice
	{
		public int fuseId;
		public CardData resultingCard;

		public FuseCompletedNotice()
		{}

		public FuseCompletedNotice(int id, CardData resultingCard)
		{
			this.fuseId = id;
			this.resultingCard = resultingCard;
		}
	}
}
