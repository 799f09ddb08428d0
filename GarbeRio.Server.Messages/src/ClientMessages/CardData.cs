/*
 * Identifies a card by a class and a tier. The empty constructor gives serializers a parameterless
 * way to build one.
 */
namespace GarbeRio.Server.Messages.Data
{
	[System.Serializable]
	public class CardData
	{
		public int cardClass;
		public int tier;

		public CardData()
 		{}

		public CardData (int cardClass, int tier)
		{
			this.tier = tier;
			this.cardClass = cardClass;
		}	
	}
}
