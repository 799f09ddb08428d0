/*
 * Round-trips two message batches through Serialization: a client batch with a login and a battle,
 * then a reply batch with an evolve reply carrying notices and a failed reply carrying only an
 * error. Each is serialized, printed, deserialized, cast back to its batch type, summarized and
 * dumped.
 */
using System;
using System.Collections.Generic;
using GarbeRio;
using GarbeRio.Server;
using GarbeRio.Server.Messages;
using GarbeRio.Server.Messages.Data;

ToServerMessageBatch batch = new ToServerMessageBatch();
LoginISAMessage login = new LoginISAMessage();
login.userId = 42;
login.password = "secret";
login.platform = PLATFORM.EDITOR;
login.clientVersion = "1.0";
batch.messages.Add(login);
BattleMessage battle = new BattleMessage(7);
battle.eventId = "forest-1";
battle.deck = new DeckData(1, 0, 3, new List<CardCountData> { new CardCountData(5, 2, 3), new CardCountData(8, 4, 1) });
batch.messages.Add(battle);

string wire = Serialization.serialize(batch);
Console.WriteLine(wire);
// The cast assumes deserialize rebuilds the batch type; otherwise it throws InvalidCastException.
ToServerMessageBatch batchBack = (ToServerMessageBatch)Serialization.deserialize(wire);
// Index 1 holds the battle because it was added after the login; reordering the adds breaks this
// cast.
MeltaTra.Print("Client batch back: {0} messages, deck average tier {1}", batchBack.messages.Count, ((BattleMessage)batchBack.messages[1]).deck.GetAverageTier());
MeltaTra.DumpObject(batchBack);

ReplyMessageBatch replies = new ReplyMessageBatch();
ReplyMessage evolved = new ReplyMessage();
EvolveCardsReplyData evolveData = new EvolveCardsReplyData();
evolveData.newEvolveId = 9;
evolveData.incompleteEvolves = new List<EvolveInfo>();
evolved.data = evolveData;
evolved.notices = new List<object> { new ReceivedXpNotice(250), new GrinderEnabledNotice(true) };
replies.messages.Add(evolved);
ReplyMessage failed = new ReplyMessage();
failed.error = Error.NotEnoughCards;
replies.messages.Add(failed);

wire = Serialization.serialize(replies);
Console.WriteLine(wire);
ReplyMessageBatch repliesBack = (ReplyMessageBatch)Serialization.deserialize(wire);
// Index 1 is the failed reply, whose error was set above.
MeltaTra.Print("Reply batch back: {0} replies, second error {1}", repliesBack.messages.Count, repliesBack.messages[1].GetError());
MeltaTra.DumpObject(repliesBack);
