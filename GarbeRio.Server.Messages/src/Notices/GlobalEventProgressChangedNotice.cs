/*
 * Reports a change in an event's progress, carrying both a progress value and a separate local
 * progress value.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class GlobalEventProgressChangedNotice
	{
		public string eventId;
		public int progress;
		public int localProgress;

		public GlobalEventProgressChangedNotice()
		{}

		public GlobalEventProgressChangedNotice(string eventId, int progress, int localProgress)
		{
			this.eventId = eventId;
			this.progress = progress;
			this.localProgress = localProgress;
		}
	}
}
