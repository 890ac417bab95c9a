// Stand-in for Unity's Social API (UnityEngine.Social, UnityEngine.SocialPlatforms) and for the
// Google Play Games plug-in (GooglePlayGames) behind it: a local player who is signed out until
// Authenticate; the best score of each leaderboard and each achievement's progress are kept here
// for as long as the program runs, and printed when they change or are shown.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportScore(long score, string board, Action<bool> callback);
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void ShowAchievementsUI();
    }
}

namespace UnityEngine
{
    public static class Social
    {
        public static ISocialPlatform Active { get; set; }
        public static ILocalUser localUser => Active.localUser;
        public static void ReportScore(long score, string board, Action<bool> callback) => Active.ReportScore(score, board, callback);
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) => Active.ReportProgress(achievementID, progress, callback);
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        readonly Dictionary<string, long> scores = new Dictionary<string, long>();
        readonly Dictionary<string, double> achievements = new Dictionary<string, double>();

        public bool authenticated { get; private set; }
        public ILocalUser localUser => this;

        // Makes Play Games Social.Active; the platform already active stays.
        public static PlayGamesPlatform Activate()
        {
            if (!(Social.Active is PlayGamesPlatform)) Social.Active = new PlayGamesPlatform();
            return (PlayGamesPlatform)Social.Active;
        }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            callback(true);
        }

        // A signed-out player's reports are refused.
        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (authenticated && (!scores.TryGetValue(board, out var best) || score > best))
            {
                scores[board] = score;
                Console.WriteLine("leaderboard: " + board + " " + score);
            }
            callback(authenticated);
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (authenticated && (!achievements.TryGetValue(achievementID, out var kept) || progress > kept))
            {
                achievements[achievementID] = progress;
                Console.WriteLine("achievement: " + achievementID + " " + progress + "%");
            }
            callback(authenticated);
        }

        public void ShowAchievementsUI()
        {
            Console.WriteLine("achievements shown: " + string.Join(", ", achievements.Select(a => a.Key + " " + a.Value + "%")));
        }

        public void ShowLeaderboardUI(string board)
        {
            Console.WriteLine("leaderboard shown: " + board + " " + (scores.TryGetValue(board, out var best) ? best.ToString() : "no score"));
        }
    }
}

// Only named by the game (Distancia's using).
namespace GooglePlayGames.BasicApi.SavedGame
{
    public enum SavedGameRequestStatus { Success }
}
