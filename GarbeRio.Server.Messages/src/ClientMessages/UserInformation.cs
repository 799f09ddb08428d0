/*
 * Gathers a user's account state: currencies, item counts, menu unlock flags, rating and avatar
 * settings. FuseUnlocked is derived from menus rather than stored. As a read-only property,
 * XmlSerializer does not write it, and it also skips both nullable dates.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable()]
	public class UserInformation
	{
		public int userId;
		public string username;
		public int gold;
		public int keyItems;
		public int healthPotions;
		public List<MenuUnlocked> menus;
		public bool showDiamondBooster;
		public int rating;
		public int grinder;
		public bool nicknameSet;
		/// <summary>
		/// Returns the unlocked flag of the first Fuse entry in menus, or false if there is none.
		/// menus must not be null.
		/// </summary>
		public bool FuseUnlocked
		{
			get
			{
				foreach(var menu in menus)
				{
					if (menu.menu == MenuType.Fuse)
						return menu.unlocked;
				}
				return false;
			}
		}
		public int avatar;
		public bool avatarSet;
		[XmlIgnore()]
		public DateTime? lastLogin = null;
		[XmlIgnore()]
		public DateTime? registered = null;
	}

}
