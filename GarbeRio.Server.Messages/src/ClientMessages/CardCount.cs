/*
 * Pairs a card with a count. DeckData stores its card list as these entries.
 */
namespace GarbeRio.Server.Messages.Data
{
	[System.Serializable()]
	public class CardCountData
	{
		public CardData card;
		public int count;

		public CardCountData()
		{
			// Creating card here lets the three-argument constructor, which chains through this(),
			// write into card without it being null.
			card = new CardData();
		}

		public CardCountData(int cardClass, int cardTier, int count) : this()
		{
			card.cardClass = cardClass;
			card.tier = cardTier;

			this.count = count;
		}
	}
}
