/// <summary>
/// Holds compile-time string constants for four leaderboard and three achievement identifiers.
/// Because they are const, callers in other assemblies embed the values when built, so changing one
/// means rebuilding those callers.
/// </summary>
public static class GPGSIds  {

	public const string leaderboard_leaderboard_time_challenge  = "LEADERBOARD_TIME_CHALLENGE_ID";
	public const string achievement_intermediate  = "ACHIEVEMENT_INTERMEDIATE_ID";
	public const string leaderboard_leaderboard_speedmode  = "LEADERBOARD_SPEEDMODE_ID";
	public const string achievement_beginner  = "ACHIEVEMENT_BEGINNER_ID";
	public const string leaderboard_leaderboard_endless  = "LEADERBOARD_ENDLESS_ID";
	public const string leaderboard_leaderboard_multiple  = "LEADERBOARD_MULTIPLE_ID";
	public const string achievement_experienced  = "ACHIEVEMENT_EXPERIENCED_ID";
}
