/*
 * Checks the rules that the message data classes work out for themselves: deck average tier,
 * reward thresholds, clone copies, evolve timing and the fuse menu flag. The evolve tests share
 * one helper that sets a completion time relative to the current clock.
 */
using System;
using System.Collections.Generic;
using GarbeRio.Server.Messages.Data;
using Xunit;

namespace GarbeRio.Tests
{
	public class DataRulesTests
	{
		/// <summary>
		/// The completion time is now plus the given span, so any time left read from the result
		/// shrinks while the test runs; the spans and tolerances below leave room for that.
		/// </summary>
		static EvolveInfo Evolve(TimeSpan left)
		{
			EvolveInfo info = new EvolveInfo();
			info.completionTime = DateTime.Now + left;
			return info;
		}

		[Fact]
		public void AverageTierIsCountWeightedTimesTenTruncated()
		{
			// The arguments are class, tier and count, so the tiers weigh 2×2 + 3×1 = 7 over 3
			// cards; 7/3 × 10 = 23.3, which is truncated to 23.
			DeckData deck = new DeckData(4, 0, 1, new List<CardCountData> { new CardCountData(5, 2, 2), new CardCountData(8, 3, 1) });

			Assert.Equal(23, deck.GetAverageTier());
			Assert.Equal(4, deck.deckId);
		}

		[Fact]
		public void WinsRequiredForHighestAndLowestReward()
		{
			EventRewardList rewards = new EventRewardList();
			// A fresh list with no items gives 0 for both ends instead of failing.
			Assert.Equal(0, rewards.WinsRequiredForHighestReward());
			Assert.Equal(0, rewards.WinsRequiredForLowestReward());

			rewards.items = new List<EventRewardList_Item>();
			// Wins are added out of order, so the answers must come from the largest and smallest
			// values, not from the first or last entry.
			foreach (int wins in new[] { 3, 1, 5 })
			{
				EventRewardList_Item item = new EventRewardList_Item();
				item.winsRequired = wins;
				rewards.items.Add(item);
			}
			Assert.Equal(5, rewards.WinsRequiredForHighestReward());
			Assert.Equal(1, rewards.WinsRequiredForLowestReward());
		}

		[Fact]
		public void RewardItemClonesCopyEveryField()
		{
			EventRewardList_Item item = new EventRewardList_Item();
			item.winsRequired = 4;
			item.type = RewardType.Card;
			item.amount = 2;
			item.parameter1 = 7;
			item.parameter2 = 3;
			EventScaledRewardList_Item scaled = new EventScaledRewardList_Item();
			scaled.type = RewardType.Key;
			scaled.baseAmount = 6;
			scaled.tierMultiplierAmount = 1.5m;

			EventRewardList_Item itemCopy = item.Clone();
			EventScaledRewardList_Item scaledCopy = scaled.Clone();

			Assert.NotSame(item, itemCopy);
			Assert.Equal(new object[] { 4, RewardType.Card, 2, 7, 3 }, new object[] { itemCopy.winsRequired, itemCopy.type, itemCopy.amount, itemCopy.parameter1, itemCopy.parameter2 });
			Assert.NotSame(scaled, scaledCopy);
			Assert.Equal(new object[] { RewardType.Key, 6, 1.5m }, new object[] { scaledCopy.type, scaledCopy.baseAmount, scaledCopy.tierMultiplierAmount });
		}

		[Fact]
		public void EvolveTimeLeftStringNamesTheLargestUnit()
		{
			// Each span carries 30 extra seconds, or half a second for the last, so the time the
			// test takes can't drop the count below the whole unit. Counts of one use the
			// singular, and a completion time in the past shows the completing text.
			Assert.Equal("2 Days", Evolve(new TimeSpan(2, 0, 0, 30)).GetTimeLeftString());
			Assert.Equal("1 Hour", Evolve(new TimeSpan(1, 0, 30)).GetTimeLeftString());
			Assert.Equal("5 Minutes", Evolve(new TimeSpan(0, 5, 30)).GetTimeLeftString());
			Assert.Equal("1 Second", Evolve(TimeSpan.FromSeconds(1.5)).GetTimeLeftString());
			Assert.Equal("Completing...", Evolve(TimeSpan.FromSeconds(-10)).GetTimeLeftString());
		}

		[Fact]
		public void EvolveProgressIsTheShareOfTimeLeft()
		{
			EvolveInfo info = Evolve(TimeSpan.FromSeconds(60));
			info.totalTime_ms = 120000;

			// 60 seconds left of a 120000 ms total gives 0.5; the 0.01 tolerance absorbs the clock
			// moving between setting and reading.
			Assert.Equal(0.5f, info.GetProgress(), 0.01f);
		}

		[Fact]
		public void EvolveCloneHasItsOwnCards()
		{
			EvolveInfo info = Evolve(TimeSpan.FromHours(1));
			info.evolveId = 3;
			info.timeLeft_ms = 3600000;
			info.totalTime_ms = 7200000;
			info.resultingCard = new CardData(9, 3);
			info.sourceCards.Add(new CardData(9, 2));

			EvolveInfo copy = info.Clone();

			// The clone must keep the completion time and both durations, and give new card
			// objects with the same class and tier.
			Assert.Equal(new object[] { 3, info.completionTime, 3600000L, 7200000 }, new object[] { copy.evolveId, copy.completionTime, copy.timeLeft_ms, copy.totalTime_ms });
			Assert.NotSame(info.resultingCard, copy.resultingCard);
			Assert.Equal(new[] { 9, 3 }, new[] { copy.resultingCard.cardClass, copy.resultingCard.tier });
			Assert.NotSame(info.sourceCards[0], copy.sourceCards[0]);
			Assert.Equal(new[] { 9, 2 }, new[] { copy.sourceCards[0].cardClass, copy.sourceCards[0].tier });
		}

		[Fact]
		public void FuseUnlockedReadsTheFuseMenu()
		{
			UserInformation user = new UserInformation();
			user.menus = new List<MenuUnlocked> { new MenuUnlocked(MenuType.Map, true) };
			// Only a Fuse entry in the menus list sets the flag; an unlocked Map entry leaves it
			// false.
			Assert.False(user.FuseUnlocked);

			user.menus.Add(new MenuUnlocked(MenuType.Fuse, true));
			Assert.True(user.FuseUnlocked);
		}
	}
}
