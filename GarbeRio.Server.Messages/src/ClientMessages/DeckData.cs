/*
 * Holds a deck as a hero plus counted cards, along with a scaled form whose entries give tier
 * modifiers and count ranges per card class. GetAverageTier reduces a deck to one integer. Under
 * XmlSerializer, a field that equals its DefaultValue is left out of the output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class DeckData
	{
		/// <summary>
		/// Skipped by both binary and XML serialization, so a deserialized deck holds 0 here.
		/// </summary>
		[NonSerialized()]
		[XmlIgnore()]
		[DefaultValue(0)]
		public int deckId;
		[DefaultValue(0)]
		public int heroId;
		[DefaultValue(null)]
		public List<CardCountData> cards;
		[DefaultValue(0)]
		public int heroLevel = 0;

		public DeckData()
		{}

		public DeckData(int deckId, int saveSlot, int heroId, List<CardCountData> cards)
		{
			this.deckId = deckId;
			this.cards = cards;
			this.heroId = heroId;
		}

		/// <summary>
		/// Returns the count-weighted mean tier times ten, truncated toward zero. For example, tier
		/// 2 ×3 and tier 4 ×1 give sum 10 and count 4, and 10/4×10 = 25. cards must not be null.
		/// </summary>
		public int GetAverageTier()
		{
			float sum = 0, count = 0;
			foreach(var card in cards)
			{
				sum += card.card.tier * card.count;
				count += card.count;
			}
			return (int)(sum / count * 10f);
		}
	}

	[Serializable()]
	public class ScaledCardData
	{
		public int cardClass;
		public int minTierModifier;
		public int maxTierModifier;
		public int minCount;
		public int maxCount;
		[DefaultValue(0)]
		public float tierCountMultiplier;
	}

	[Serializable()]
	public class ScaledDeckData
	{
		public int heroId;
		public List<ScaledCardData> cards;
	}
}
