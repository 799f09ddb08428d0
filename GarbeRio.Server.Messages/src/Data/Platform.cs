/*
 * Enumerates device and social platforms. Both enums reserve 0 for UNDEFINED, which is what an
 * unset field holds.
 */
namespace GarbeRio.Server.Messages.Data
{
	public enum PLATFORM
	{
		UNDEFINED = 0,
		WP8 = 1,
		ANDROID = 2,
		IOS = 3,
		STEAM = 4,
		EDITOR = 99,
	}

	public enum SOCIAL_PLATFORM
	{
		UNDEFINED = 0,
		FACEBOOK = 1,
		TWITTER = 2,
		GAMECENTER = 3,
		GOOGLE = 4,
	}
}
