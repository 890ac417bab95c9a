/// <summary>
/// Repeats the nineteen identifiers of BCGPS with the same names and the same values, so switching
/// calling code from one class to the other leaves every resolved string unchanged. Thirteen
/// entries name achievements and six name top-distance leaderboards, one per world. Each value is
/// the upper-case name followed by _ID.
/// </summary>
public static class GPGPS
{
    public const string achievement_space_travel = "ACHIEVEMENT_SPACE_TRAVEL_ID";

    public const string achievement_cute_kitty = "ACHIEVEMENT_CUTE_KITTY_ID";

    /// <summary>
    /// This leaderboard pairs with achievement_underwater and differs from it only in the prefix,
    /// so a wrong prefix silently picks the other kind of entry.
    /// </summary>
    public const string leaderboard_top_distance_underwater = "LEADERBOARD_TOP_DISTANCE_UNDERWATER_ID";

    public const string achievement_garden_of_bones = "ACHIEVEMENT_GARDEN_OF_BONES_ID";

    public const string leaderboard_top_distance_medieval_madness = "LEADERBOARD_TOP_DISTANCE_MEDIEVAL_MADNESS_ID";

    public const string achievement_nuclear_disaster = "ACHIEVEMENT_NUCLEAR_DISASTER_ID";

    public const string leaderboard_top_distance_garden_of_bones = "LEADERBOARD_TOP_DISTANCE_GARDEN_OF_BONES_ID";

    public const string leaderboard_top_distance_underground = "LEADERBOARD_TOP_DISTANCE_UNDERGROUND_ID";

    public const string achievement_underground = "ACHIEVEMENT_UNDERGROUND_ID";

    public const string achievement_amateur_fisherman = "ACHIEVEMENT_AMATEUR_FISHERMAN_ID";

    public const string achievement_professional_fisherman = "ACHIEVEMENT_PROFESSIONAL_FISHERMAN_ID";

    public const string achievement_cat_lover = "ACHIEVEMENT_CAT_LOVER_ID";

    public const string achievement_obsessive_compulsive = "ACHIEVEMENT_OBSESSIVE_COMPULSIVE_ID";

    public const string achievement_medieval_madness = "ACHIEVEMENT_MEDIEVAL_MADNESS_ID";

    public const string achievement_king_of_achivements = "ACHIEVEMENT_KING_OF_ACHIVEMENTS_ID";

    public const string achievement_underwater = "ACHIEVEMENT_UNDERWATER_ID";

    /// <summary>
    /// The three fisherman achievements are independent strings, and no order among them is kept
    /// here.
    /// </summary>
    public const string achievement_noob_fisherman = "ACHIEVEMENT_NOOB_FISHERMAN_ID";

    public const string leaderboard_top_distance_nuclear_disaster = "LEADERBOARD_TOP_DISTANCE_NUCLEAR_DISASTER_ID";

    public const string leaderboard_top_distance_space_travel = "LEADERBOARD_TOP_DISTANCE_SPACE_TRAVEL_ID";

}
