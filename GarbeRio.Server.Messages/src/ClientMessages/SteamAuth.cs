/*
 * Carries Steam login data: a ticket as raw bytes with its own length field, and a Steam id that
 * may be null.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class SteamAuthTicket
	{
		public byte[] encryptedTicket;
		public uint ticketLen;
	}

	[Serializable()]
	public class SteamLoginInfo
	{
		public ulong? steamId;

		public SteamLoginInfo()
		{}

		public SteamLoginInfo(ulong? steamId)
		{
			this.steamId = steamId;
		}
	}
}
