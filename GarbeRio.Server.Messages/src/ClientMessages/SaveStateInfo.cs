/*
 * Pairs a user id with a password in one serializable record.
 */
namespace GarbeRio.Server.Messages.Data
{
	using System;

	[Serializable()]
	public class SaveStateInfo
	{
		public int userId;
		public string password;
	}
}
