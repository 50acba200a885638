/*
 * Enumerations of map kinds and of where raw data lives, each with explicit numeric values.
 */
namespace H2.DataTypes
{
	public enum RawLocations
	{
		Internal = 0,
		MainMenu = 1,
		Shared = 2,
		SinglePlayerShared = 3,
		Unknown = 4
	}

	public enum MapType
	{
		SinglePlayerMap = 0,
		MultiplayerMap = 1,
		MainMenu = 2,
		Shared = 3,
		SinglePlayerShared = 4
	}
}
