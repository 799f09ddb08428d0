/*
 * Holds the plain data classes carried inside replies and nested in requests, covering accounts,
 * shop products, PvP matchmaking and rewards. Serialization registers each type of this namespace,
 * plus a List of it, as a known type of the reply serializer, which is what lets the object-typed
 * ReplyMessage.data and notices hold these classes. Public field names become XML element names,
 * so renaming a field changes the wire format.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class LinkFacebookData
	{
		public string facebookId;
		public string authToken;
		public bool hasLegendsAccount;
		public string error;
		public RewardType rewardType;
		public int rewardAmount;
	}

	[Serializable]
	public class SwitchFacebookAccount
	{
		public int id;
		public string guid;
		public string facebookId;
		public string authToken;

		public SwitchFacebookAccount ()
		{
			// XmlSerializer only assigns fields present in the XML, so an id absent from the
			// payload stays -1 instead of 0.
			id = -1;
		}
	}

	[Serializable]
	public class FacebookData
	{
		public string id;
		public string name;
		public string email;
	}

	[Serializable]
	public class DummyMessageData
	{
		/// <summary>
		/// Has no fields, so it serializes to an empty element and an instance carries no
		/// information beyond its type.
		/// </summary>
		public DummyMessageData() {}
	}
	
	[Serializable]
	public class RegisterData
	{
		public string password;
		public LoginData loginData;
	}

	[Serializable]
	public class LoginData
	{
		public ulong sessionId;
		public AccountInformation accountInfo;
		/// <summary>
		/// These arrive as plain strings: their contents are escaped as text inside the reply XML
		/// and the receiver has to parse them separately.
		/// </summary>
		public string mapEventJson;
		public string cardsXml;
		public string gameConstantsJson;
		public FacebookData facebookData;
		public SteamLoginInfo steamLoginInfo;
	}
	
	[Serializable]
	public class AccountInformation  
	{
		public UserInformation userInfo;
		public List<CardCountData> cardpool;
		public DeckData deck;
		public List<HeroInfo> heroes;
		public List<EvolveInfo> incompleteEvolves;
		public List<EventCompletionStatus> completedEvents;
		public List<EventReward> unclaimedEventRewards;
		public List<Booster> unclaimedBoosters;
		public int evolveSlots;
		public PvpMatchMakingData matchMakingData;
		public List<EvolveInfo> incompleteFuses;
		public int fuseSlots;
	}
	
	[Serializable]
	public class LevelRewards
	{ 
		public int level;
		public BoosterTier quality;
		public List<CardData> cards;
	}
	
	[Serializable]
	public class UnacceptedLevelRewards
	{ 
		public List<LevelRewards> rewards;
	}

	[Serializable]
	public class CurrencyBoughtReplyData
	{
		/// <summary>
		/// Starts empty so a reply built without transactions still serializes a list rather than
		/// leaving the field null.
		/// </summary>
		public List<string> transactionIds = new List<string>();
	}
	
	[Serializable]
	public class AllShopItemsReplyData
	{ 
		public List<ShopItemInfo> shopItems;
		public List<ShopCurrencyProduct> currencyProducts;
	}

	[Serializable]
	public class SteamCurrencyItemsReplyData
	{
		public List<ShopCurrencyProductSteam> currencyProducts;
	}
	
	[Serializable]
	public class ShopCurrencyProduct
	{ 
		/// <summary>
		/// XmlSerializer skips this field, so the database id is never written and reads back as 0
		/// on the other side.
		/// </summary>
		[XmlIgnore]
		public int dbId;
		public int discount;
		public string description;
		public string productId;
		public List<ItemInfo> items;

		public ShopCurrencyProduct ()
		{
			// ShopCurrencyProductSteam's implicit constructor calls this one, so Steam products
			// also start with an empty item list.
			items = new List<ItemInfo>();
		}
	}

	[Serializable]
	public class ShopCurrencyProductSteam : ShopCurrencyProduct
	{
		public int price;
		public string currencyCode;
	}
	
	[Serializable]
	public class ItemInfo
	{ 
		public RewardType type;
		public int amount;
		public int parameter1;
		public int parameter2;
	}
	
	[Serializable]
	public class UseHealthPotionReplyData
	{ 
		public int secondsRemaining;
	}

	[Serializable]
	public class AdRewardMessageReplyData
	{ 
		public bool gold;
		public int amount;
	}

	[Serializable]
	public class BattleMessageReplyData
	{
		/// <summary>
		/// Like the strings in LoginData, the fight is sent as escaped text rather than as nested
		/// XML.
		/// </summary>
		public string fightXml;
		public bool victory;
	}
	
	[Serializable]
	public class PvpBattleMessageReplyData
	{
		public string fightXml;
		public bool victory;
		public int background;
		public PvpMatchMakingData matchMakingData;
	}
	
	[Serializable]
	public class PvpOpponentData
	{ 
		public int userId;
		public string playerName;
		public int avatar;
		public int deckId;
		public int visibleCardId;
		public int league;
		public int reward;
		public int difficulty;
		public int rating;
	}

	[Serializable]
	public class PvpSlotData
	{
		public bool locked;
		public long lockedAt;
		public long lockedSince_ms;
		public PvpOpponentData opponent;

		public PvpSlotData ()
		{
			// Created here so code reading opponent on a freshly built slot never meets null;
			// deserialization then fills its fields from the XML.
			opponent = new PvpOpponentData ();
		}
	}
	
	[Serializable]
	public class PvpMatchMakingData
	{
		public int userId;
		public int rating;
		public int ratingDeviation;
		public int league;
		public int winstreak;
		public int pvpVersion;
		public int placementMatches;
	}

	[Serializable]
	public class PvpPassiveReward
	{
		public int passiveRewardId;
		public string activePlayerName;
		public int reward;
	}
	
	[Serializable]
	public class PvpRecentMatch
	{
		public int recentMatchId;
		public string passivePlayerName;
		public int result;
		public long timestamp;
		public int difficulty;
	}
	
	[Serializable]
	public class LeaderboardPlayerData
	{ 
		public int userId;
		public int rank;
		public string playerName;
		public int rating;
	}
	
	[Serializable]
	public class TopOpponentData
	{ 
		public int userId;
		public int wins;
		public int losses;
	}

	[Serializable]
	public class NickNameSetData
	{
		public int rewardAmount;
		public RewardType rewardType;
	}
}
