/*
 * Defines two small notices: one carries a level reward value, and one names a newly unlocked PvP
 * slot.
 */
using System;

namespace GarbeRio.Server.Messages.Data
{
	[Serializable]
	public class LevelRewardNotice
	{
		public int reward;
	}

	[Serializable]
	public class PvpSlotUnlockedNotice
	{
		public int slotNumber;

		/// <summary>
		/// The empty constructor keeps a parameterless one, which XmlSerializer needs, alongside
		/// the slot constructor.
		/// </summary>
		public PvpSlotUnlockedNotice()
		{}

		public PvpSlotUnlockedNotice(int slotNumber)
		{
			this.slotNumber = slotNumber;
		}
	}
}
