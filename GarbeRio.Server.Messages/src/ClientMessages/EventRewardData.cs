/*
 * Describes event rewards in two forms. In the fixed form, each item names a win threshold, reward
 * type, amount and two parameters. In the scaled form, each item has a base amount and a tier
 * multiplier. EventRewardList reports the smallest and largest win threshold among its items, and
 * both item types can copy themselves. Defaults in DefaultValue match the field initializers, so
 * XmlSerializer omits fields left unchanged.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class EventRewardList
	{
		[DefaultValue(0)]
		public int winXP;
		[DefaultValue(null)]
		public List<EventRewardList_Item> items;

		/// <summary>
		/// Keeps the largest winsRequired seen. A null list gives 0, and an empty list also gives 0
		/// because the scan starts at 0.
		/// </summary>
		public int WinsRequiredForHighestReward()
		{
			if (items == null)
				return 0;

			int result = 0;
			foreach (EventRewardList_Item item in items)
				result = Math.Max(result, item.winsRequired);
			return result;
		}

		/// <summary>
		/// Keeps the smallest winsRequired seen, so thresholds 3, 1 and 5 give 1. A null list gives
		/// 0, but an empty list returns int.MaxValue because no item lowers the start value.
		/// </summary>
		public int WinsRequiredForLowestReward()
		{
			if (items == null)
				return 0;

			int result = int.MaxValue;
			foreach (EventRewardList_Item item in items)
				result = Math.Min(result, item.winsRequired);
			return result;
		}
	}

	[Serializable]
	public class EventRewardList_Item
	{
		[DefaultValue(0)]
		public int winsRequired = 0;
		[DefaultValue(RewardType.Gold)]
		public RewardType type = RewardType.Gold;
		[DefaultValue(1)]
		public int amount = 1;
		[DefaultValue(0)]
		public int parameter1 = 0;
		[DefaultValue(0)]
		public int parameter2 = 0;

		/// <summary>
		/// Every field is a value type, so the copy shares nothing with this item.
		/// </summary>
		public EventRewardList_Item Clone()
		{
			EventRewardList_Item item = new EventRewardList_Item();
			item.winsRequired = this.winsRequired;
			item.type = this.type;
			item.amount = this.amount;
			item.parameter1 = this.parameter1;
			item.parameter2 = this.parameter2;

			return item;
		}
	}

	[Serializable]
	public class EventScaledRewardList
	{
		[DefaultValue(0)]
		public int baseXP;
		[DefaultValue(0)]
		public decimal tierMultiplierXp;
		[DefaultValue(null)]
		public List<EventScaledRewardList_Item> items;
	}

	[Serializable]
	public class EventScaledRewardList_Item
	{
		[DefaultValue(RewardType.Gold)]
		public RewardType type = RewardType.Gold;
		[DefaultValue(1)]
		public int baseAmount = 1;
		[DefaultValue(1)]
		public decimal tierMultiplierAmount = 1;

		public EventScaledRewardList_Item Clone()
		{
			EventScaledRewardList_Item item = new EventScaledRewardList_Item();
			item.type = this.type;
			item.baseAmount = this.baseAmount;
			item.tierMultiplierAmount = this.tierMultiplierAmount;

			return item;
		}
	}
}
