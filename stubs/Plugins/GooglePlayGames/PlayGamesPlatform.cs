// Stand-in for the Google Play Games plugin (a sign-in service): Activate makes it Social.Active, and the
// screens it would open are printed as a line.
using System;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		public static PlayGamesPlatform Activate ()
		{
			PlayGamesPlatform platform = new PlayGamesPlatform ();
			UnityEngine.Social.Active = platform;
			return platform;
		}

		public void ShowLeaderboardUI () { Console.WriteLine ("play games: leaderboard screen"); }
		public void ShowAchievementsUI () { Console.WriteLine ("play games: achievements screen"); }
	}
}
