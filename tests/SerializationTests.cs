/*
 * Round-trips message batches through Serialization and checks that concrete types and values
 * survive. The wire text is the full type name, an ampersand, then the body. deserialize reads the
 * name to pick the type, so lists typed as a base class or object come back holding their original
 * message, data and notice classes.
 */
using System;
using System.Collections.Generic;
using GarbeRio.Server;
using GarbeRio.Server.Messages;
using GarbeRio.Server.Messages.Data;
using Xunit;

namespace GarbeRio.Tests
{
	public class SerializationTests
	{
		[Fact]
		public void ClientBatchComesBackWithItsTypesAndValues()
		{
			ToServerMessageBatch batch = new ToServerMessageBatch();
			LoginISAMessage login = new LoginISAMessage();
			login.userId = 42;
			login.platform = PLATFORM.ANDROID;
			batch.messages.Add(login);
			BattleMessage battle = new BattleMessage(7);
			battle.deck = new DeckData(0, 0, 3, new List<CardCountData> { new CardCountData(5, 2, 3) });
			batch.messages.Add(battle);
			// The push time goes in as a DateTime and is held in its binary form, which is why the
			// check below uses FromBinary.
			batch.messages.Add(new PushMessage(42, "evolve-1", PushCategory.FUSE_COMPLETE, new DateTime(2026, 12, 10), PushMessageType.REPLACE));

			string wire = Serialization.serialize(batch);
			Assert.StartsWith("GarbeRio.Server.Messages.ToServerMessageBatch&", wire);
			ToServerMessageBatch back = (ToServerMessageBatch)Serialization.deserialize(wire);

			Assert.Equal(3, back.messages.Count);
			LoginISAMessage loginBack = Assert.IsType<LoginISAMessage>(back.messages[0]);
			Assert.Equal(42, loginBack.userId);
			Assert.Equal(PLATFORM.ANDROID, loginBack.platform);
			BattleMessage battleBack = Assert.IsType<BattleMessage>(back.messages[1]);
			// The BattleMessage constructor argument becomes sessionId, which reads back as a
			// ulong.
			Assert.Equal(7UL, battleBack.sessionId);
			Assert.Equal(3, battleBack.deck.heroId);
			Assert.Equal(5, battleBack.deck.cards[0].card.cardClass);
			Assert.Equal(2, battleBack.deck.cards[0].card.tier);
			Assert.Equal(3, battleBack.deck.cards[0].count);
			PushMessage pushBack = Assert.IsType<PushMessage>(back.messages[2]);
			Assert.Equal(PushCategory.FUSE_COMPLETE, pushBack.category);
			Assert.Equal(PushMessageType.REPLACE, pushBack.type);
			Assert.Equal(new DateTime(2026, 12, 10), DateTime.FromBinary(pushBack.time));
		}

		[Fact]
		public void ReplyBatchComesBackWithDataNoticesAndError()
		{
			ReplyMessageBatch batch = new ReplyMessageBatch();
			ReplyMessage reply = new ReplyMessage();
			EvolveCardsReplyData data = new EvolveCardsReplyData();
			data.newEvolveId = 9;
			data.incompleteEvolves = new List<EvolveInfo> { new EvolveInfo() };
			data.incompleteEvolves[0].resultingCard = new CardData(4, 2);
			reply.data = data;
			reply.notices = new List<object> { new ReceivedXpNotice(250), new GrinderEnabledNotice(true) };
			batch.messages.Add(reply);
			ReplyMessage failed = new ReplyMessage();
			failed.error = Error.NotEnoughCards;
			// A failed reply can still carry data; both the error and the data type must survive.
			failed.data = new LoginData();
			batch.messages.Add(failed);

			ReplyMessageBatch back = (ReplyMessageBatch)Serialization.deserialize(Serialization.serialize(batch));

			// A reply whose error was never set reports Error.OK.
			Assert.Equal(Error.OK, back.messages[0].GetError());
			EvolveCardsReplyData dataBack = Assert.IsType<EvolveCardsReplyData>(back.messages[0].data);
			Assert.Equal(9, dataBack.newEvolveId);
			Assert.Equal(4, dataBack.incompleteEvolves[0].resultingCard.cardClass);
			Assert.Equal(250, Assert.IsType<ReceivedXpNotice>(back.messages[0].notices[0]).totalXp);
			Assert.True(Assert.IsType<GrinderEnabledNotice>(back.messages[0].notices[1]).enabled);
			Assert.Equal(Error.NotEnoughCards, back.messages[1].GetError());
			Assert.IsType<LoginData>(back.messages[1].data);
		}

		[Fact]
		public void MalformedWireTextGivesNullOrThrows()
		{
			// Null, empty text, text without an &, and an empty name before the & all give null
			// rather than an exception.
			Assert.Null(Serialization.deserialize(null));
			Assert.Null(Serialization.deserialize(""));
			Assert.Null(Serialization.deserialize("<ToServerMessageBatch />"));
			Assert.Null(Serialization.deserialize("&<ToServerMessageBatch />"));
			// An unknown type name throws instead, and the message names both the unknown type and
			// ToServerMessageBatch.
			InvalidOperationException e = Assert.Throws<InvalidOperationException>(() => Serialization.deserialize("NoSuchType&<x />"));
			Assert.Contains("NoSuchType", e.Message);
			Assert.Contains("ToServerMessageBatch", e.Message);
		}
	}
}
