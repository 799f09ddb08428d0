using System;
using System.Collections.Generic;
using GarbeRio.Server.Messages.Data;

namespace GarbeRio.Server.Messages.Data
{
	using System.Collections.Generic;

	[Serializable]
	public class UserInfoChangedNotice
	{
		public UserInformation userInfo;
		public List<Booster> unclaimedBoosters;
	}
}
