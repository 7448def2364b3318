/*
 * Wraps the game's external services in static calls: Google Play Games sign-in and achievements,
 * Unity Ads placements, a console and on-screen log, and polling of promo downloads. init must run
 * first. It activates the Play Games platform, tries an automatic sign-in unless the save records
 * a declined login, and initializes ads, all guarded by the inited flag. Every sign-in outcome is
 * written to PlayerSave.current.useGameServices and flushed. The private
 * usingGooglePlayGameServices flag gates achievement reporting.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.Monetization;

public static class Services
{
	/// <summary>
	/// Game id passed to Monetization.Initialize in init.
	/// </summary>
	public const string unityAds = "UNITY_ADS_GAME_ID";
	
	/// <summary>
	/// Placement ids used with Monetization.IsReady and GetPlacementContent: "video" backs
	/// showInterstitial and "rewardedVideo" backs showRewardedVideo.
	/// </summary>
	public const string PlacementAdVideo = "video";
	public const string PlacementAdReward = "rewardedVideo";
	public const string PlacementIAP = "IAP";
	
	private const string COVER_PROMO_IMG_URL = "http://promo.example/internal/test2/promo.jpg";
	private const string COVER_PROMO_LINKS_URL = "http://promo.example/internal/test2/promo.txt";

	private const string MORE_GAMES_PROMO_IMG_URL = "http://promo.example/internal/test2/promo.jpg";
	private const string MORE_GAMES_PROMO_LINKS_URL = "http://promo.example/internal/test2/promo.txt";

	/// <summary>
	/// With showLogOnScreen false, log adds nothing to logData and onGUI draws nothing, so only
	/// console output through Debug.Log remains.
	/// </summary>
	private static bool showLogOnScreen = false;
	private static bool showLogInConsole = true;
	private static string logData = string.Empty;
	
	/// <summary>
	/// Set at the end of init so a second init call does nothing.
	/// </summary>
	private static bool inited = false;
	
	/// <summary>
	/// Each Promo gets its own image and link address pair; updatePromo later fills its img, link
	/// and valid fields.
	/// </summary>
	public static Promo coverPromo = new Promo(COVER_PROMO_IMG_URL, COVER_PROMO_LINKS_URL);
	public static Promo moreGamesPromo = new Promo(MORE_GAMES_PROMO_IMG_URL, MORE_GAMES_PROMO_LINKS_URL);

	
	/// <summary>
	/// True only after a successful Authenticate callback. Failed sign-in and logout clear it, and
	/// while it is false saveAchievement reports nothing.
	/// </summary>
	private static bool usingGooglePlayGameServices = false;
	private static bool requestRemoteSaveSignal = true;
	private static bool canSave = false;

	public static byte[] dataToWriteToCloud;
	public static double dataToWriteToCloudPlayTime;

	#region Achievement IDs
	/// <summary>
	/// Achievement ids passed to saveAchievement.
	/// </summary>
	public const string achievementFoeturae 		= "ACHIEVEMENT_ID_FOETURAE";
	public const string achievementFindAllGemsInTheGame			 	= "ACHIEVEMENT_ID_FIND_ALL_GEMS_IN_THE_GAME";
	public const string achievementFindAllGemsInOneLevel		 	= "ACHIEVEMENT_ID_FIND_ALL_GEMS_IN_ONE_LEVEL";
	public const string achievementFinishAllCages 	= "ACHIEVEMENT_ID_FINISH_ALL_CAGES";
	public const string achievementAnOldFriend 		= "ACHIEVEMENT_ID_AN_OLD_FRIEND";
	public const string achievementAncientCipher  	= "ACHIEVEMENT_ID_ANCIENT_CIPHER";
	public const string achievementFind3Letters 	= "ACHIEVEMENT_ID_FIND_3_LETTERS";
	public const string achievementFinishFirstCage 	= "ACHIEVEMENT_ID_FINISH_FIRST_CAGE";
	#endregion Achievement IDs
	
	public static void init()
	{
		if (!inited)
		{
			// InitializeInstance followed by Activate makes PlayGamesPlatform the Social.Active
			// implementation, so later Social.* calls go to Play Games.
			PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
			PlayGamesPlatform.InitializeInstance(config);
			PlayGamesPlatform.DebugLogEnabled = true;
		    PlayGamesPlatform.Activate();

			log("Services init!");
			
			// A player who declined or logged out is stored as GoolgePlayDeclinedToLogin and gets
			// no automatic prompt; loginGooglePlay is then the way to sign in.
			if (PlayerSave.current.useGameServices != (uint)GameServicesState.GoolgePlayDeclinedToLogin)
			{
	    		// The callback runs asynchronously, so usingGooglePlayGameServices stays false
	    		// until it arrives, and the outcome is persisted with flush either way.
	    		Social.localUser.Authenticate ((bool success) =>
	    		{
					if (success)
					{
						usingGooglePlayGameServices = true;
						log("Login successful!");
						PlayerSave.current.useGameServices = (uint)GameServicesState.GoolgePlayAuthed;
					}
					else
					{
						usingGooglePlayGameServices = false;
						log("Failed to sign in with Google Play Games.");
						PlayerSave.current.useGameServices = (uint)GameServicesState.GoolgePlayDeclinedToLogin;
					}
					PlayerSave.flush();
				});
			}
			else
			{
				log("GameServicesState.GoolgePlayDeclinedToLogin");
			}

		    // Init unity ads
		    if (Monetization.isSupported && !Monetization.isInitialized)
		    {
				// Ads are initialized only when the platform supports them and they are not
				// already initialized, with test mode off.
				bool testModeIsEnabled = false;
				Monetization.Initialize(unityAds, testModeIsEnabled); 
		    }
			
			inited = true;
		}
	}

	/// <summary>
	/// Explicit sign-in. Unlike init's callback, success also calls Game.checkForAllGems and
	/// Game.checkForAllCages.
	/// </summary>
	public static void loginGooglePlay()
	{
		Social.localUser.Authenticate( 		(bool success) =>
		{
			if (success)
			{
				usingGooglePlayGameServices = true;
				Debug.Log("Google Play Game Services: Login successful!");
				PlayerSave.current.useGameServices = (uint)GameServicesState.GoolgePlayAuthed;
				Game.checkForAllGems();
				Game.checkForAllCages();
			}
			else
			{
				usingGooglePlayGameServices = false;
				Debug.LogWarning("Google Play Game Services: Failed to sign in with Google Play Games.");
				PlayerSave.current.useGameServices = (uint)GameServicesState.GoolgePlayDeclinedToLogin;
			}
			PlayerSave.flush();
		});
	}
	
	#region Logout
	/// <summary>
	/// Stores the declined state so the next init skips automatic sign-in.
	/// </summary>
	public static void logout()
	{
		PlayGamesPlatform.Instance.SignOut();
		Debug.LogWarning("Logged out of GPG");
		PlayerSave.current.useGameServices = (uint)GameServicesState.GoolgePlayDeclinedToLogin;
		PlayerSave.flush();
		usingGooglePlayGameServices = false;
	}
	#endregion Logout	
	
	public static void update()
	{
	}
	
	public static void onGUI()
	{
		if (showLogOnScreen)
		{
			GUI.Label(new Rect(0, 0, Screen.width, Screen.height), logData);
		}
	}

	#region Service utils
	/// <summary>
	/// Appends to the on-screen buffer and/or writes to the console, depending on the two switches.
	/// </summary>
	public static void log(string line)
    {
        if (showLogOnScreen)
        {
            logData += line + "\n";
        }
        if (showLogInConsole)
        {
            Debug.Log(line);
        }
    }
	#endregion Service utils

	#region Achievements
	public static void resetAllAchievements()
	{
	}

	/// <summary>
	///     Saves the achievement to Google Play Game services.
	/// </summary>
	public static void saveAchievement(string achievement)
	{
		// Reporting 100 percent progress unlocks the achievement. Nothing is sent while signed
		// out, and the result is only logged asynchronously.
		if (usingGooglePlayGameServices)
		{
			Social.ReportProgress(achievement, 100.0d, (bool success) => {
				if (success)
				{
					log("Achievement " + achievement + " saved successfully!");
				}
				else
				{
					log("Failed to save achievement " + achievement + "!");
				}
			});
		}
	}
	#endregion

	#region Show
	public static void showAchievementsUI()
	{
		Social.ShowAchievementsUI(); 
	}
	
	/// <summary>
	/// Returns ShowingIAPAd for promo content shown without callbacks, ShowingAd for regular
	/// content shown with the caller's finish callback, and FailedToShow (after logging both flags)
	/// when ads are not initialized or the placement is not ready.
	/// </summary>
	public static ShowingAdState showRewardedVideo(ShowAdFinishCallback callback)
	{
	    bool initialized = Monetization.isInitialized;
	    bool ready = Monetization.IsReady(PlacementAdReward);
	    if (initialized && ready)
	    {
	        ShowAdPlacementContent placement = Monetization.GetPlacementContent(PlacementAdReward) as ShowAdPlacementContent;
            Debug.Log("is Promo: " + (placement is PromoAdPlacementContent));
	        // Promo content is shown without ShowAdCallbacks, so callback is not attached in this
	        // branch.
	        if (placement is PromoAdPlacementContent)
	        {
	            placement.Show();
	            return ShowingAdState.ShowingIAPAd;
	        }
	        else
	        {
	            var showAdCallbacks = new ShowAdCallbacks {finishCallback = callback};
	            placement.Show(showAdCallbacks);
                return ShowingAdState.ShowingAd;
	        }
	    }
	    Debug.Log("init ads: " + initialized + " ready ad: " + ready);
        return ShowingAdState.FailedToShow;
	}
	
	/// <summary>
	///     Shows the interstitial ad.
	/// </summary>
	public static bool showInterstitial(ShowAdFinishCallback callback)
	{
	    // The result is true when ads are initialized and the video placement reports ready; the
	    // caller's callback is handed to Show.
	    bool initialized = Monetization.isInitialized;
	    bool ready = Monetization.IsReady(PlacementAdVideo);
	    if (initialized && ready)
	    {
	        ShowAdPlacementContent ad = null;
	        ShowAdCallbacks showAdCallbacks = new ShowAdCallbacks
	        {
	            finishCallback = callback
	        };
	        ad = Monetization.GetPlacementContent(PlacementAdVideo) as ShowAdPlacementContent;

	        if (ad != null)
	        {
	            ad.Show(callback);
	        }
	        return true;
	    }
	    return false;
	}
	
	#endregion

	#region Q&A
	public static void openBC2Link()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.elretra.thebirdcage2");
	}
	/// <summary>
	/// Meant to be polled. Each finished request is consumed once and then nulled. valid becomes
	/// true only when both img and link are set, and whichever request finishes last sets it.
	/// </summary>
	private static void updatePromo(Promo promo)
		{
			if (promo.imgRequest != null && promo.imgRequest.isDone)
			{
				if (string.IsNullOrEmpty(promo.imgRequest.error))
				{
					promo.img = promo.imgRequest.texture;
					promo.valid = !string.IsNullOrEmpty(promo.link);
				}
				else
				{
					Services.log("Promo img error: " + promo.imgRequest.error);
				}
				promo.imgRequest = null;
			}
	
			if (promo.linksRequest != null && promo.linksRequest.isDone)
			{
				if (string.IsNullOrEmpty(promo.linksRequest.error))
				{
					string linksText = promo.linksRequest.text;
					// Splits into at most three pieces on newline; only the second line is
					// searched for the link.
					string[] linksLines = linksText.Split(new []{"\n"[0]}, 3);
					// Text whose second line is "Get it: " followed by an address starting with
					// http yields that address from "http" onward. Single-line text gives -1 and
					// logs no link found.
					int linkStart = linksLines.Length > 1 ? linksLines[1].IndexOf("http") : -1;
					if (linkStart >= 0)
					{
						promo.link = linksLines[1].Substring(linkStart);
						promo.valid = promo.img != null;
					}
					else
					{
						Services.log("Promo links error: no link found");
					}
				}
				else
				{
					Services.log("Promo links error: " + promo.linksRequest.error);
				}
				promo.linksRequest = null;
			}
		}
	#endregion Q&A

	public delegate void InterstitialCallback(bool success);
}
