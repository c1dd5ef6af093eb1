// Stand-in for the Play Games sign-in service behind Unity's Social API. Nobody signs in for real:
// sign-in answers success once Play Games is the active platform and failure before, and every
// report is kept so that the host can read it.
using System;
using System.Collections.Generic;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static bool activated;

        /// <summary>
        /// Makes Play Games the social platform.
        /// </summary>
        public static void Activate()
        {
            activated = true;
        }
    }
}

namespace GooglePlayGames.BasicApi
{
}

namespace UnityEngine
{
    public class LocalUser
    {
        public void Authenticate(Action<bool> callback)
        {
            Social.signInAsked++;
            callback(GooglePlayGames.PlayGamesPlatform.activated);
        }
    }

    public static class Social
    {
        public static LocalUser localUser = new LocalUser();
        public static int signInAsked;
        /// <summary>
        /// Each report kept as its id and value: achievements by ReportProgress, bests by
        /// ReportScore.
        /// </summary>
        public static List<KeyValuePair<string, double>> reports = new List<KeyValuePair<string, double>>();
        public static int leaderboardShown;

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            reports.Add(new KeyValuePair<string, double>(achievementID, progress));
            callback(GooglePlayGames.PlayGamesPlatform.activated);
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            reports.Add(new KeyValuePair<string, double>(board, score));
            callback(GooglePlayGames.PlayGamesPlatform.activated);
        }

        public static void ShowLeaderboardUI()
        {
            leaderboardShown++;
        }
    }
}
