/*
 * Pairs an event id with a count of keys left.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class EventUnlockInfo
	{
		public string eventId;
		public int keysLeft;
	}
}
