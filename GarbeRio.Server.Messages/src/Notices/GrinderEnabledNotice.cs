/*
 * Tells the client whether the grinder is enabled.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class GrinderEnabledNotice
	{
		public bool enabled;

		public GrinderEnabledNotice()
		{}

		public GrinderEnabledNotice(bool enabled)
		{
			this.enabled = enabled;
		}
	}
}
