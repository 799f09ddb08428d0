/*
 * Records one user's standing on one event: completions, progress, unlock state, tries left and
 * completion timing.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class EventCompletionStatus
	{
		public string eventId;
		public int userId;
		public int timesCompleted;
		public int progress;
		public bool unlocked;
		public int triesLeft;
		public long completedTime;
		public long completedSince_ms;
	}
}
