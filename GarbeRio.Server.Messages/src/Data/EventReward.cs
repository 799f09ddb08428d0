/*
 * Lists the boosters given for an event at a win count, with an optional parameter.
 */
using System;
using System.Collections.Generic;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class EventReward
	{
		public string eventId;
		public int winCount;
		public List<Booster> boosters;
		public int? param;
	}
}
