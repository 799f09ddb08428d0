/*
 * Holds one daily reward's progress. completionTime is skipped by XmlSerializer, so only the other
 * fields cross XML.
 */
using System;
using System.Xml.Serialization;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class DailyRewardProgress
	{
		public string eventId;
		public float progress;
		[XmlIgnore()]
		public DateTime completionTime;
		public int param;
	}
}
