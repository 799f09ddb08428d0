/*
 * Lists game menus and a record of whether one menu is unlocked. MenuType members take the values
 * 0 to 5 by position, so inserting a member shifts the ones after it.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	public enum MenuType
	{
		Map,
		Deck,
		Anvil,
		Shop,
		Pvp,
		Fuse
	};

	[Serializable()]
	public class MenuUnlocked
	{
		public MenuType menu;
		public bool unlocked;

		public MenuUnlocked ()
		{}

		public MenuUnlocked (MenuType menu, bool unlocked)
		{
			this.menu = menu;
			this.unlocked = unlocked;
		}
	}

}
