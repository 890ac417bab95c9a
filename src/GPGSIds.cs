/// <summary>
/// Declares the same nineteen constant names as BCGPS and GPGPS, but every value ends in _ID_2
/// instead of _ID. Code that switches to this class therefore resolves every achievement and
/// leaderboard to a different string. The names still split into thirteen achievements and six
/// top-distance leaderboards.
/// </summary>
public static class GPGSIds
{
    /// <summary>
    /// For example, achievement_space_travel yields ACHIEVEMENT_SPACE_TRAVEL_ID_2 here but
    /// ACHIEVEMENT_SPACE_TRAVEL_ID in the other two classes.
    /// </summary>
    public const string achievement_space_travel = "ACHIEVEMENT_SPACE_TRAVEL_ID_2";

    public const string achievement_cute_kitty = "ACHIEVEMENT_CUTE_KITTY_ID_2";

    /// <summary>
    /// Leaderboard names keep the top_distance prefix with a world suffix, and the _2 ending
    /// applies to them as well.
    /// </summary>
    public const string leaderboard_top_distance_underwater = "LEADERBOARD_TOP_DISTANCE_UNDERWATER_ID_2";

    public const string achievement_garden_of_bones = "ACHIEVEMENT_GARDEN_OF_BONES_ID_2";

    public const string leaderboard_top_distance_medieval_madness = "LEADERBOARD_TOP_DISTANCE_MEDIEVAL_MADNESS_ID_2";

    public const string achievement_nuclear_disaster = "ACHIEVEMENT_NUCLEAR_DISASTER_ID_2";

    public const string leaderboard_top_distance_garden_of_bones = "LEADERBOARD_TOP_DISTANCE_GARDEN_OF_BONES_ID_2";

    public const string leaderboard_top_distance_underground = "LEADERBOARD_TOP_DISTANCE_UNDERGROUND_ID_2";

    public const string achievement_underground = "ACHIEVEMENT_UNDERGROUND_ID_2";

    public const string achievement_amateur_fisherman = "ACHIEVEMENT_AMATEUR_FISHERMAN_ID_2";

    public const string achievement_professional_fisherman = "ACHIEVEMENT_PROFESSIONAL_FISHERMAN_ID_2";

    public const string achievement_cat_lover = "ACHIEVEMENT_CAT_LOVER_ID_2";

    public const string achievement_obsessive_compulsive = "ACHIEVEMENT_OBSESSIVE_COMPULSIVE_ID_2";

    public const string achievement_medieval_madness = "ACHIEVEMENT_MEDIEVAL_MADNESS_ID_2";

    public const string achievement_king_of_achivements = "ACHIEVEMENT_KING_OF_ACHIVEMENTS_ID_2";

    public const string achievement_underwater = "ACHIEVEMENT_UNDERWATER_ID_2";

    public const string achievement_noob_fisherman = "ACHIEVEMENT_NOOB_FISHERMAN_ID_2";

    public const string leaderboard_top_distance_nuclear_disaster = "LEADERBOARD_TOP_DISTANCE_NUCLEAR_DISASTER_ID_2";

    public const string leaderboard_top_distance_space_travel = "LEADERBOARD_TOP_DISTANCE_SPACE_TRAVEL_ID_2";

}
