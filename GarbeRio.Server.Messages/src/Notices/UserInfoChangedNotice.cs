/*
 * Sends updated user information together with the user's unclaimed boosters.
 */
using System;
using System.Collections.Generic;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class UserInfoChangedNotice
	{
		public UserInformation userInfo;
		public List<Booster> unclaimedBoosters;
	}
}
