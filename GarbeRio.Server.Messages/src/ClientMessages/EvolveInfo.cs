/*
 * Tracks timed card evolves: each EvolveInfo lists its source cards, the resulting card and its
 * timing. The reply classes return lists of unfinished evolves or fuses, together with either a
 * new id or a finished card. Remaining time is measured from completionTime against the local
 * clock. XmlSerializer skips completionTime, so after XML deserialization it holds its default
 * until set, while timeLeft_ms and totalTime_ms travel in the message.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class EvolveInfo 
	{
		public int evolveId;
		[XmlIgnore]
		public DateTime completionTime;
		public long timeLeft_ms;
		public int totalTime_ms;
		public List<CardData> sourceCards = new List<CardData>();
		public CardData resultingCard;
		/// <summary>
		/// Shows only the largest nonzero unit of the remaining whole seconds, adding "s" when the
		/// amount is above 1. For example, 7200 s gives "2 Hours" and 90061 s gives "1 Day". Zero
		/// or negative time gives "Completing...".
		/// </summary>
		public string GetTimeLeftString()
		{
			string strType = "";
			int amount = 0;
			TimeSpan time = new TimeSpan(0,0,(int)SecondsLeft());
			int days = time.Days;
			int hours = time.Hours;
			int minutes = time.Minutes;
			int seconds = time.Seconds;

			if (days > 0)
			{
				amount = days;
				strType = " Day";
			} else if (hours > 0) {
				amount = hours;
				strType = " Hour";
			} else if (minutes > 0) {
				amount = minutes;
				strType = " Minute";
			} else if (seconds > 0) {
				amount = seconds;
				strType = " Second";
			} else
				return "Completing...";

			string s = (amount > 1) ? "s" : "";
			return amount + strType + s;
		}
		/// <summary>
		/// Returns the remaining time as a fraction of totalTime_ms. For example, 30 s left of
		/// 120000 ms gives 30×1000/120000 = 0.25.
		/// </summary>
		public float GetProgress()
		{
			return SecondsLeft () * 1000 / totalTime_ms;
		}
		/// <summary>
		/// Positive while completionTime is ahead of DateTime.Now, negative once it has passed.
		/// </summary>
		public float SecondsLeft()
		{
			return (float)(completionTime - DateTime.Now).TotalSeconds;
		}


		/// <summary>
		/// Builds new CardData objects for the resulting and source cards, so the copy shares no
		/// card instances with this one. resultingCard and sourceCards must be non-null.
		/// </summary>
		public EvolveInfo Clone()
		{
			EvolveInfo info = new EvolveInfo();
			info.completionTime = this.completionTime;
			info.evolveId = this.evolveId;
			info.resultingCard = new CardData(resultingCard.cardClass,resultingCard.tier);
			info.timeLeft_ms = this.timeLeft_ms;
			info.totalTime_ms = this.totalTime_ms;

			List<CardData> sourceCards = new List<CardData>();
			foreach(CardData card in this.sourceCards)
				sourceCards.Add(new CardData(card.cardClass,card.tier));
			info.sourceCards = sourceCards;

			return info;
		}
	}

	[Serializable()]
	public class EvolveCardsReplyData 
	{
		public List<EvolveInfo> incompleteEvolves;
		public int newEvolveId;
	}

	[Serializable()]
	public class EvolveCompleteConfirmedReplyData 
	{
		public List<EvolveInfo> incompleteEvolves;
		public CardData resultingCard;
	}

	[Serializable()]
	public class FuseCardsReplyData 
	{
		public List<EvolveInfo> incompleteFuses;
		public int newFuseId;
	}

	[Serializable()]
	public class FuseCompleteConfirmedReplyData 
	{
		public List<EvolveInfo> incompleteFuses;
		public CardData resultingCard;
	}
}
