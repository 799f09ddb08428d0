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

		public MenuUnlocked (MenuType _menu, bool _show)
		{
			this.menu = _menu;
			this.unlocked = _show;
		}
	}

}
