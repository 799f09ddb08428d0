/*
 * Describes one shop item: its ids, display text, price, amount and an optional time limit.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class ShopItemInfo
	{
		public int numericId;
		public string id;
		public string name;
		public string description;
		public int price;
		public int amount;
		public int useGold;
		public bool isTimed = false;
		public UInt64 timeLeft_ms = 0;
	}
}
