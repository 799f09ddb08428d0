/*
 * Holds a hero's XP and an unsigned millisecond exhaust countdown, which cannot go negative.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class HeroInfo
	{
		public int heroId;
		public int heroXP;
		public UInt64 exhaustLeft_ms = 0;
	}
}
