/*
 * Announces a finished evolve by its id, with the card it produced. The empty constructor serves
 * serializers.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class EvolveCompletedNotice
	{
		public int evolveId;
		public CardData resultingCard;

		public EvolveCompletedNotice()
		{}

		public EvolveCompletedNotice(int id, CardData resultingCard)
		{
			this.evolveId = id;
			this.resultingCard = resultingCard;
		}
	}
}
