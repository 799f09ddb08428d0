/*
 * Has no fields, so an instance carries nothing beyond its type.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class UpdateAvailableNotice
	{
		public UpdateAvailableNotice()
		{
		}
	}
}
