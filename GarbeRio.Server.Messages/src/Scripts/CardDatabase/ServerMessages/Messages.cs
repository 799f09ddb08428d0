/*
 * Declares the requests a client can send, each a subclass of ToServerMessage whose public fields
 * become XML elements inside a ToServerMessageBatch. Most classes pair a parameterless
 * constructor, which XmlSerializer needs to rebuild them, with one that forwards a session id to
 * the base. Serialization registers each type of this namespace with the request serializer, so a
 * new request must live in this namespace and keep a public parameterless constructor to be
 * readable.
 */
using System;
using System.Collections.Generic;


namespace GarbeRio.Server.Messages
{
	/// <summary>
	/// Adds no fields and has only the parameterless constructor, so its sessionId starts at 0
	/// until set directly.
	/// </summary>
	[Serializable]
	public class BaseServerMessage : ToServerMessage
	{
		public BaseServerMessage ()
		{
		}
	}

	/// <summary>
	/// Has no explicit constructor; the compiler-supplied one calls ToServerMessage(), so sessionId
	/// is 0 unless assigned after construction.
	/// </summary>
	[Serializable]
	public class RegisterMessage : ToServerMessage
	{
		public string clientVersion;
		public string ip;
		public string lang;
	}

	/// <summary>
	/// Mirrors RegisterMessage's fields and adds a Steam auth ticket from the Data namespace, which
	/// XmlSerializer writes as a nested element.
	/// </summary>
	public class RegisterSteamMessage : ToServerMessage
	{
		public string clientVersion;
		public string ip;
		public string lang;
		public Data.SteamAuthTicket steamAuthTicket;
	}

	[Serializable]
	public class LogMessage : ToServerMessage
	{
		public string message;

		public LogMessage ()
		{
		}
		/// <summary>
		/// Does not chain to the session overload, so a message built this way has sessionId 0.
		/// </summary>
		public LogMessage (string pMessage)
		{
			message = pMessage;
		}
	}

	/// <summary>
	/// Offers no constructor taking a session id; instances start with sessionId 0 and have all
	/// fields assigned directly.
	/// </summary>
	[Serializable]
	public class LoginISAMessage : ToServerMessage
	{
		public int userId;
		public string password;
		public Data.PLATFORM platform;
		public string clientVersion;
	}

	[Serializable]
	public class LoginBisbogMessage : ToServerMessage
	{
		/// <summary>
		/// The field name is also the XML element name, so renaming authToknen changes what both
		/// sides must exchange.
		/// </summary>
		public string authToknen;
		public string lang;
		public string ip;
		public Data.PLATFORM platform;
		public string clientVersion;
	}

	[Serializable]
	public class LoginSteamMessage : ToServerMessage
	{
		public string clientVersion;
		public Data.SteamAuthTicket steamAuthTicket;
		public bool register;
	}

	[Serializable]
	public class LinkExistingBisbogAccountMessage : ToServerMessage
	{
		public string userName;
		public string password;
		public string lang;
		public string ip;
		public string guid;
		public Data.PLATFORM platform;

		/// <summary>
		/// Used by XmlSerializer, which creates the object through this constructor and then sets
		/// sessionId and the other fields from the XML.
		/// </summary>
		public LinkExistingBisbogAccountMessage ()
		{
		}

		/// <summary>
		/// Chains to ToServerMessage(ulong), so sessionId is set before this body runs; every
		/// sessionIdP constructor in this file does the same.
		/// </summary>
		public LinkExistingBisbogAccountMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class SwitchFacebookAccountMessage : ToServerMessage
	{
		public int userId;
		public string guid;
		public string facebookId;
		public string authToken;
		public Data.PLATFORM platform;

		public SwitchFacebookAccountMessage ()
		{
		}

		public SwitchFacebookAccountMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class LinkExistingFacebookAccountMessage : ToServerMessage
	{
		public string fbName;
		public string fbEmail;
		public string lang;
		public string ip;
		public string guid;
		public Data.PLATFORM platform;
		public string facebookId;
		public string accessToken;

		public LinkExistingFacebookAccountMessage ()
		{
		}

		public LinkExistingFacebookAccountMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class RegisterFacebookAccountMessage : ToServerMessage
	{
		/// <summary>
		/// Holds the same fields as LinkExistingFacebookAccountMessage plus userName.
		/// </summary>
		public string userName;
		public string fbName;
		public string fbEmail;
		public string lang;
		public string ip;
		public string guid;
		public Data.PLATFORM platform;
		public string facebookId;
		public string accessToken;

		public RegisterFacebookAccountMessage ()
		{
		}

		public RegisterFacebookAccountMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class LogoutMessage : ToServerMessage
	{
		/// <summary>
		/// The type alone names the request; only sequence and sessionId travel with it.
		/// </summary>
		public LogoutMessage ()
		{
		}
		public LogoutMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class RegisterBisbogAccountMessage : ToServerMessage
	{
		public int userId;
		public string guid;
		public string username;
		public string email;
		public string password;
		public string lang;
		public string ip;

		public RegisterBisbogAccountMessage ()
		{
		}

		public RegisterBisbogAccountMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class PushMessage : ToServerMessage
	{
		public int userId;
		public string objId;
		public Data.PushCategory category;
		/// <summary>
		/// Holds a DateTime.ToBinary value, not plain ticks or seconds, so convert it with
		/// DateTime.FromBinary before comparing or displaying it.
		/// </summary>
		public long time;
		public Data.PushMessageType type;

		public PushMessage ()
		{
		}

		/// <summary>
		/// Takes no session id, so sessionId stays 0; ToBinary packs the DateTimeKind together with
		/// the ticks, so a UTC or local delivery time keeps its kind when restored.
		/// </summary>
		public PushMessage (int userId, string objId, Data.PushCategory category, DateTime deliveryTime, Data.PushMessageType type)
		{
			this.userId = userId;
			this.objId = objId;
			this.category = category;
			this.time = deliveryTime.ToBinary ();
			this.type = type;
		}
	}


	[Serializable]
	public class SetDefaultDeckMessage : ToServerMessage
	{
		/// <summary>
		/// Holds a single DeckData, nested as an element and null unless assigned.
		/// </summary>
		public Data.DeckData defaultDeck;

		public SetDefaultDeckMessage ()
		{
		}

		public SetDefaultDeckMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	
	[Serializable]
	public class NewSaveStateMessage : ToServerMessage
	{
		public string name;
		public int userId;

		public NewSaveStateMessage ()
		{
		}

		public NewSaveStateMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class LoadSaveStateMessage : ToServerMessage
	{
		public int userId;

		public LoadSaveStateMessage ()
		{
		}

		public LoadSaveStateMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class GetSaveStateListMessage : ToServerMessage
	{
		public GetSaveStateListMessage ()
		{
		}

		public GetSaveStateListMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class DeleteSaveStateMessage : ToServerMessage
	{
		public int userId;

		public DeleteSaveStateMessage ()
		{
		}

		public DeleteSaveStateMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class ClearGlobalEventProgressMessage : ToServerMessage
	{
		public ClearGlobalEventProgressMessage ()
		{
		}

		public ClearGlobalEventProgressMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	/// <summary>
	/// Like BaseServerMessage, it adds no fields and offers only the parameterless constructor.
	/// </summary>
	[Serializable]
	public class JalririaServerMessage : ToServerMessage
	{
		public JalririaServerMessage()
		{
		}
	}

	[Serializable]
	public class GetAccountInfoMessage : ToServerMessage
	{
		public GetAccountInfoMessage ()
		{
		}

		public GetAccountInfoMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class SaveDecksMessage : ToServerMessage
	{
		/// <summary>
		/// Neither constructor creates this list, so it stays null unless the sender assigns one or
		/// the incoming XML contains the element.
		/// </summary>
		public List<Data.DeckData> decks;

		public SaveDecksMessage ()
		{
		}

		public SaveDecksMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class UpdatePvpDeckMessage : ToServerMessage
	{
		public Data.DeckData deck;

		public UpdatePvpDeckMessage ()
		{
		}

		public UpdatePvpDeckMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class DeleteDeckMessage : ToServerMessage
	{
		/// <summary>
		/// Deletes by heroId; no other field identifies the deck.
		/// </summary>
		public int heroId;

		public DeleteDeckMessage ()
		{
		}

		public DeleteDeckMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class EvolveCardMessage : ToServerMessage
	{
		
		/// <summary>
		/// The same null rule as SaveDecksMessage.decks applies here and to FuseCardMessage.cards.
		/// </summary>
		public List<Data.CardCountData> cards;

		public EvolveCardMessage ()
		{
		}

		public EvolveCardMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class EvolveCompleteConfirmedMessage : ToServerMessage
	{
		public int evolveId;

		public EvolveCompleteConfirmedMessage ()
		{
		}

		public EvolveCompleteConfirmedMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class CancelEvolveMessage : ToServerMessage
	{
		/// <summary>
		/// Identifies the evolve by slot, whereas EvolveCompleteConfirmedMessage identifies it by
		/// evolveId.
		/// </summary>
		public int evolveSlot;

		public CancelEvolveMessage ()
		{
		}

		public CancelEvolveMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class GetEvolveInformationMessage : ToServerMessage
	{
		public GetEvolveInformationMessage ()
		{
		}

		public GetEvolveInformationMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class FuseCardMessage : ToServerMessage
	{

		public List<Data.CardCountData> cards;

		public FuseCardMessage ()
		{
		}

		public FuseCardMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class ChangeUsernameMessage : ToServerMessage
	{

		/// <summary>
		/// Carries userId and guid in addition to sessionId, like SwitchFacebookAccountMessage and
		/// RegisterBisbogAccountMessage.
		/// </summary>
		public int userId;
		public string guid;
		public string userName;

		public ChangeUsernameMessage ()
		{
		}

		public ChangeUsernameMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class ChangeAvatarMessage : ToServerMessage
	{
		public int avatarId;

		public ChangeAvatarMessage ()
		{
		}

		public ChangeAvatarMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class FuseCompleteConfirmedMessage : ToServerMessage
	{
		/// <summary>
		/// Fusion confirmations use fuseId in the same way EvolveCompleteConfirmedMessage uses
		/// evolveId.
		/// </summary>
		public int fuseId;

		public FuseCompleteConfirmedMessage ()
		{
		}

		public FuseCompleteConfirmedMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class GetFuseInformationMessage : ToServerMessage
	{
		public GetFuseInformationMessage ()
		{
		}

		public GetFuseInformationMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class GiveXpMessage : ToServerMessage
	{
		public int heroId;
		public int xpGain;

		public GiveXpMessage ()
		{
		}

		public GiveXpMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class GetUnacceptedBoosterRewardsMessage : ToServerMessage
	{
		public GetUnacceptedBoosterRewardsMessage ()
		{
		}

		public GetUnacceptedBoosterRewardsMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class UpgradeBoosterRewardMessage : ToServerMessage
	{

		/// <summary>
		/// Upgrade and accept both refer to the booster by boosterId alone; neither carries a
		/// reward list.
		/// </summary>
		public int boosterId;

		public UpgradeBoosterRewardMessage ()
		{
		}

		public UpgradeBoosterRewardMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class AcceptBoosterRewardMessage : ToServerMessage
	{
		public int boosterId;

		public AcceptBoosterRewardMessage ()
		{
		}

		public AcceptBoosterRewardMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class ClaimEventRewardMessage : ToServerMessage
	{

		/// <summary>
		/// ClaimEventRewardMessage, EventCompletedMessage and UnlockEventMessage each send only an
		/// eventId string besides the base fields.
		/// </summary>
		public string eventId;

		public ClaimEventRewardMessage ()
		{
		}

		public ClaimEventRewardMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class EventCompletedMessage : ToServerMessage
	{

		public string eventId;

		public EventCompletedMessage ()
		{
		}

		public EventCompletedMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class UnlockEventMessage : ToServerMessage
	{

		public string eventId;

		public UnlockEventMessage ()
		{
		}

		public UnlockEventMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class GetProgressOfGlobalEventsMessage : ToServerMessage
	{

		public GetProgressOfGlobalEventsMessage ()
		{
		}

		public GetProgressOfGlobalEventsMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class GetPvpStrongholdStatusMessage : ToServerMessage
	{
		/// <summary>
		/// The same pair of event ids appears in ClaimPvpStrongholdRewardMessage, so a status
		/// request and a claim can be built from the same values.
		/// </summary>
		public string opponentEventId;
		public string rewardEventId;

		public GetPvpStrongholdStatusMessage ()
		{
		}

		public GetPvpStrongholdStatusMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class ClaimPvpStrongholdRewardMessage : ToServerMessage
	{
		public string opponentEventId;
		public string rewardEventId;

		public ClaimPvpStrongholdRewardMessage ()
		{
		}

		public ClaimPvpStrongholdRewardMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class BattleMessage : ToServerMessage
	{

		public string eventId;
		/// <summary>
		/// The whole DeckData is serialized into the request, nested as XML under this element.
		/// </summary>
		public Data.DeckData deck;
		public int tierModifier;

		public BattleMessage ()
		{
		}

		public BattleMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class GetPvpOpponentsMessage : ToServerMessage
	{
		public GetPvpOpponentsMessage ()
		{
		}

		public GetPvpOpponentsMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class PvpBattleMessage : ToServerMessage
	{
		/// <summary>
		/// The challenger's deck travels in full; the defender is named only by defenderPlayerId.
		/// </summary>
		public Data.DeckData challengerDeck;
		public int defenderPlayerId;

		public PvpBattleMessage ()
		{
		}

		public PvpBattleMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class ClaimPvpPassiveRewardMessage : ToServerMessage
	{
		/// <summary>
		/// GetPvpPassiveReplayMessage sends the same single passiveRewardId field.
		/// </summary>
		public int passiveRewardId;

		public ClaimPvpPassiveRewardMessage ()
		{
		}

		public ClaimPvpPassiveRewardMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class GetPvpPassiveReplayMessage : ToServerMessage
	{
		public int passiveRewardId;

		public GetPvpPassiveReplayMessage ()
		{
		}

		public GetPvpPassiveReplayMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class GetPvpRecentMatchReplayMessage : ToServerMessage
	{
		public int recentMatchId;

		public GetPvpRecentMatchReplayMessage ()
		{
		}

		public GetPvpRecentMatchReplayMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class GetLeaderboardsMessage : ToServerMessage
	{
		public int league;

		public GetLeaderboardsMessage ()
		{
		}

		public GetLeaderboardsMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class GetTopOpponentsMessage : ToServerMessage
	{
		public GetTopOpponentsMessage ()
		{
		}

		public GetTopOpponentsMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class BuyProductMessage : ToServerMessage
	{
		public string productId;
		public int payload;
		public string payloadString;
		public int currentPrice;

		public BuyProductMessage ()
		{
		}

		public BuyProductMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class GetAllShopItemsMessage : ToServerMessage
	{
		public Data.PLATFORM platform;
		/// <summary>
		/// Left null unless assigned; XmlSerializer then writes no element for it.
		/// </summary>
		public List<string> codes;
		/// <summary>
		/// Defaults to false, and XmlSerializer writes a bool field either way, so the element is
		/// always present.
		/// </summary>
		public bool onlyCurrencyProducts;

		public GetAllShopItemsMessage ()
		{
		}

		public GetAllShopItemsMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class CurrencyBoughtMessage : ToServerMessage
	{
		/// <summary>
		/// Receipt and signature travel as plain strings, escaped as XML text.
		/// </summary>
		public string receipt;
		public Data.PLATFORM platform;
		public string signature;
		public List<string> codes;

		public CurrencyBoughtMessage ()
		{
		}

		public CurrencyBoughtMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class CurrencyConvertMessage : ToServerMessage
	{
		public int useGold;
		public int amount;

		public CurrencyConvertMessage ()
		{
		}

		public CurrencyConvertMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class UseHealthPotionOnHeroMessage : ToServerMessage
	{
		public int heroId;

		public UseHealthPotionOnHeroMessage ()
		{
		}

		public UseHealthPotionOnHeroMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class AdRewardMessage : ToServerMessage
	{
		public int heroId;
		public bool gold;
		/// <summary>
		/// Same gold and amount pair as Data.AdRewardMessageReplyData.
		/// </summary>
		public int amount;

		public AdRewardMessage ()
		{
		}

		public AdRewardMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class RefreshExhaustMessage : ToServerMessage
	{
		public int heroId;
		public int heroLevel;

		public RefreshExhaustMessage ()
		{
		}

		public RefreshExhaustMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class UpdateDeviceTokenMessage : ToServerMessage
	{
		public string deviceToken;
		public string language;
		public Data.PLATFORM platform;

		public UpdateDeviceTokenMessage ()
		{
		}

		public UpdateDeviceTokenMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class GetDailyRewardsProgressMessage : ToServerMessage
	{
		/// <summary>
		/// Like codes in GetAllShopItemsMessage, stays null unless assigned, since neither
		/// constructor creates it.
		/// </summary>
		public List<string> eventIds;

		public GetDailyRewardsProgressMessage ()
		{
		}

		public GetDailyRewardsProgressMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class ClaimDailyRewardMessage : ToServerMessage
	{
		public string eventId;
		/// <summary>
		/// XmlSerializer writes a float in culture-invariant form, so the decimal separator does
		/// not depend on either machine's locale.
		/// </summary>
		public float progress;

		public ClaimDailyRewardMessage ()
		{
		}

		public ClaimDailyRewardMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class TestMessage : ToServerMessage
	{
		/// <summary>
		/// Carries no fields of its own; like LogoutMessage, only sequence and sessionId are sent.
		/// </summary>
		public TestMessage ()
		{
		}

		public TestMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
	
	[Serializable]
	public class PurchaseProductSteamMessage : ToServerMessage
	{
		/// <summary>
		/// Sends a Steam auth ticket in addition to sessionId.
		/// </summary>
		public Data.SteamAuthTicket steamAuthTicket;
		public string productId;
        public string langCode;

		public PurchaseProductSteamMessage ()
		{
		}

		public PurchaseProductSteamMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	[Serializable]
	public class FinalizePurchaseSteamMessage : ToServerMessage
	{
		/// <summary>
		/// An unsigned 64-bit value written as its full decimal text, so ids above int range
		/// survive the round trip.
		/// </summary>
		public ulong orderId;
		public bool authorized;

		public FinalizePurchaseSteamMessage ()
		{
		}

		public FinalizePurchaseSteamMessage (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}

	/// <summary>
	/// Although its name lacks the Message suffix, it is an ordinary request: registration depends
	/// on the namespace, not on the name.
	/// </summary>
	[Serializable]
	public class GetSteamCurrencyProductInfos : ToServerMessage
	{
		public ulong steamId;
		public string langCode;

		public GetSteamCurrencyProductInfos ()
		{
		}

		public GetSteamCurrencyProductInfos (ulong sessionIdP) : base (sessionIdP)
		{
		}
	}
}
