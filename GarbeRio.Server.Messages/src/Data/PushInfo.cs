/*
 * Defines push notification categories and message operations, plus a record of a user, an object
 * id and a delivery time. XmlSerializer skips deliveryTime.
 */
using System;
using System.Xml.Serialization;

namespace GarbeRio.Server.Messages.Data
{
	public enum PushCategory
	{
		EVOLVE_COMPLETE=0,
		FUSE_COMPLETE,
		PVP_REWARDS_FULL,
		DAILY_REWARD_COMPLETE,
		RETURN_TO_GAME,
		EXPANSION_AVAILABLE
	}
		
	public enum PushMessageType
	{
		ADD=0,
		REPLACE,
		REMOVE
	}

	[Serializable()]
	public class PushInfo
	{
		public int userId;
		public string objId;
		[XmlIgnore()]
		public DateTime deliveryTime;
	}

}
