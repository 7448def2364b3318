using System.Linq;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Monetization;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

// Hints, purchases, ads and the game services, through the scene list from the start.
public class ServiceTests : GameRun
{
    public ServiceTests()
    {
        StandInStore.Reset();
        StandInAds.Reset();
        StandInAnalytics.events.Clear();
    }

    // Picks level n in the menu and waits until it is in play.
    static void PlayFromMenu(int n)
    {
        PickLevel(n);
        WaitForLevel(n, 40f);
    }

    static bool Shown(Component parent, string name) => parent.transform.Find(name).gameObject.activeSelf;
    static string Label(GameObject owner) => owner.transform.Find("price").GetComponent<Text>().text;
    static int Count(string line) => Debug.history.Count(l => l.Contains(line));

    [Fact]
    public void HintScreenUnlocksTheCurrentPuzzlesHintByARewardedAdAndPlaysItsRecording()
    {
        Save(s => s.tutorialFinished = true);
        WaitForMenu();
        Buy(Get<Menu>().buyNoAds);
        PressBack(); // from the options screen the purchase ends on
        WaitForMenu();
        PlayFromMenu(2);
        Game game = Game.instance;
        hintAdScreen hint = game.hintAdScreenRefrence.GetComponent<hintAdScreen>();

        // With no-ads owned (bought in the menu) the hint shows at once.
        Press("normalModeHelpButton");
        EngineHost.Step();
        Assert.True(Shown(hint, "hintScreen"));
        Assert.False(Shown(hint, "selectionScreen"));
        hint.Back();
        PlayerSave.current.noAdsUnlocked = false;

        // Without it the player is asked to watch an ad. A skipped ad unlocks nothing; a second tap
        // while the ad shows asks for no other.
        EngineHost.Step();
        Press("normalModeHelpButton");
        EngineHost.Step();
        Assert.True(Shown(hint, "selectionScreen"));
        StandInAds.nextResult = ShowResult.Skipped;
        Press("selectionScreen/yesButton");
        Press("selectionScreen/yesButton");
        Run(0.1f);
        Assert.Equal(1, Count("StandInAds: showing rewardedVideo"));
        Assert.True(Shown(hint, "selectionScreen"));
        Assert.False(Shown(hint, "hintScreen"));
        Assert.False(Game.hintAdsSeen[Game.currentPuzzle]);

        // A failed ad, and one that isn't ready, show the error screen.
        StandInAds.nextResult = ShowResult.Failed;
        Press("selectionScreen/yesButton");
        Run(0.1f);
        Assert.True(Shown(hint, "adErrorScreen"));
        Press("adErrorScreen/closeButton");
        StandInAds.ready = false;
        Press("selectionScreen/yesButton");
        Assert.True(Shown(hint, "adErrorScreen"));
        Press("adErrorScreen/closeButton");
        Assert.False(Shown(hint, "hintScreen"));

        // A finished ad unlocks the hint of the puzzle at hand.
        StandInAds.ready = true;
        StandInAds.nextResult = ShowResult.Finished;
        Press("selectionScreen/yesButton");
        Run(0.1f);
        Assert.True(Shown(hint, "hintScreen"));
        Assert.True(Game.hintAdsSeen[Game.currentPuzzle]);

        // The recording plays on the clone of the cage while the real one is hidden.
        Press("hintScreen/hintButton");
        Run(0.5f);
        Assert.True(WalkthroughSystem.isPlaying());
        Assert.False(game.cage.activeSelf);
        Assert.NotNull(Find("Cage_2(Clone)"));

        // Back stops it and gives the level back.
        hint.Back();
        EngineHost.Step();
        Assert.False(WalkthroughSystem.isPlaying());
        Assert.True(game.cage.activeSelf);
        Assert.Null(Find("Cage_2(Clone)"));
        Assert.False(hint.gameObject.activeSelf);
        Run(1f);
        Assert.DoesNotContain("Error loading hint!", Debug.history);
        NoErrors();
    }

    [Fact]
    public void UnpaidPurchasesUnlockNothingAndTheScreensTakeTheirFailurePath()
    {
        Save(s => s.tutorialFinished = true);
        WaitForMenu();
        Menu menu = Get<Menu>();
        // The store's prices show in the labels, after the label's text.
        Assert.Equal("Remove ads (0.99 USD)", Label(Find("buyNoAdsButton")));
        Assert.Equal("VIP: all levels, no ads (0.99 USD)", Label(Find("vipPanelButton")));

        // From the menu: each purchase answers unpaid, the menu goes on to the screen after it.
        menu.buyNoAds();
        Assert.True(RunUntil(() => OnScreen("optionsScreen"), 5f));
        menu.buyVip();
        Assert.True(RunUntil(() => OnScreen("levelSelectScreen"), 5f));
        Assert.Equal("0.99 USD", Label(menu.bonusButtonOverlays[0]));   // a pack's label shows the price alone
        menu.levelButtonClick(1000);
        Press("gemsDialog/buyButton");
        for (int pack = 2; pack <= 4; pack++) PressPack(pack);
        Run(2f);
        Assert.NotNull(Find("levelSelectScreen"));
        Assert.Null(Find("levelDialog"));
        Assert.Equal(6, Count("OnPurchaseFailed"));
        menu.Restore();
        Assert.Equal(1, Count("Restore purchases not implemented on this platform"));

        // From the hint screen: the spinner goes and the screen's buttons come back; after no-ads
        // the purchase screen shows again.
        PlayFromMenu(2);
        hintAdScreen hint = Game.instance.hintAdScreenRefrence.GetComponent<hintAdScreen>();
        Press("normalModeHelpButton");
        EngineHost.Step();
        Press("selectionScreen/iapButton");
        foreach (string buy in new[] { "noAdsButton", "vipButton" })
        {
            Press("iapScreen/" + buy);
            EngineHost.Step();
            Assert.Equal(buy == "noAdsButton", Shown(hint, "iapScreen"));
            Assert.False(Shown(hint, "spinnerScreen"));
            Assert.True(hint.backButton.activeSelf && hint.optionsButton.activeSelf && Shown(hint, "title"));
            Assert.False(Shown(hint, "hintScreen"));
        }
        Assert.Equal(8, Count("OnPurchaseFailed"));

        foreach (PlayerSave save in new[] { PlayerSave.current, Saved() })
        {
            Assert.False(save.noAdsUnlocked || save.vipUnlocked || save.gemsUnlocked);
            Assert.True(save.bonusUnlocked.All(b => b == 0) && save.gemsCollected.All(g => g == 0));
        }
        NoErrors();
    }

    [Fact]
    public void ApprovedPurchasesUnlockTheirProductsAndAreSaved()
    {
        Save(s => s.tutorialFinished = true);
        WaitForMenu();
        Menu menu = Get<Menu>();

        // From the menu. A bonus pack is bought when its locked pack is picked; it opens then.
        for (int pack = 2; pack <= 4; pack++)
        {
            StandInStore.ApproveNextPurchase();
            PressPack(pack);
            Run(0.1f);
            Assert.Equal(1, Saved().bonusUnlocked[pack - 2]);
            Assert.Null(Find("bonusButtonOverlays" + (pack - 2)));
        }
        PressPack(4);
        Assert.NotNull(Find("levelDialog"));
        menu.levelButtonClick(1000);
        StandInStore.ApproveNextPurchase();
        Press("gemsDialog/buyButton");
        Run(0.1f);
        Assert.True(Saved().gemsUnlocked);
        Assert.Equal(75, PlayerSave.getCollectedGemCount());
        StandInStore.ApproveNextPurchase();
        menu.buyNoAds();
        Run(0.1f);
        Assert.True(Saved().noAdsUnlocked);
        Assert.Null(Find("buyNoAdsButton"));
        StandInStore.ApproveNextPurchase();
        menu.buyVip();
        Run(0.1f);
        Assert.True(Saved().vipUnlocked);
        Assert.Null(Find("vipPanelButton"));

        // From the hint screen of a level of a bought pack (the save as before no-ads and VIP).
        PlayerSave.current.noAdsUnlocked = PlayerSave.current.vipUnlocked = false;
        PlayerSave.flush();
        PlayFromMenu(11);
        hintAdScreen hint = Game.instance.hintAdScreenRefrence.GetComponent<hintAdScreen>();
        void BuyInHintScreen(string buy)
        {
            EngineHost.Step();
            Press("normalModeHelpButton");
            EngineHost.Step();
            Press("selectionScreen/iapButton");
            StandInStore.ApproveNextPurchase();
            Press("iapScreen/" + buy);
            EngineHost.Step();
            Assert.True(Shown(hint, "hintScreen"));
            Assert.False(Shown(hint, "spinnerScreen"));
            Assert.True(hint.backButton.activeSelf && hint.optionsButton.activeSelf && Shown(hint, "title"));
            hint.Back();
        }
        BuyInHintScreen("vipButton");
        Assert.True(Saved().vipUnlocked);
        PlayerSave.current.vipUnlocked = false;
        BuyInHintScreen("noAdsButton");
        Assert.True(Saved().noAdsUnlocked);
        NoErrors();
    }

    [Fact]
    public void MovingOnToLevel7AndLaterShowsAnInterstitialUnlessNoAdsIsOwnedAndAnyOutcomeLoadsTheLevel()
    {
        Save(s => s.tutorialFinished = true);
        WaitForMenu();
        PlayFromMenu(6);
        Assert.Equal(0, Count("StandInAds: showing video"));   // levels picked in the menu come without one

        // Level 6 finished: level 7 comes after the ad, whatever its result.
        StandInAds.nextResult = ShowResult.Failed;
        LevelBase.finishLevel();
        WaitForLevel(7, 40f);
        Assert.Equal(1, Count("StandInAds: showing video"));

        // An ad that isn't ready: the level loads without one.
        StandInAds.ready = false;
        LevelBase.finishLevel();
        WaitForLevel(8, 40f);
        Assert.Equal(1, Count("StandInAds: showing video"));

        // No-ads bought in the level's hint screen: no ad.
        StandInAds.ready = true;
        hintAdScreen hint = Game.instance.hintAdScreenRefrence.GetComponent<hintAdScreen>();
        Press("normalModeHelpButton");
        EngineHost.Step();
        Press("selectionScreen/iapButton");
        Buy(() => Press("iapScreen/noAdsButton"));
        hint.Back();
        LevelBase.finishLevel();
        WaitForLevel(9, 40f);
        Assert.Equal(1, Count("StandInAds: showing video"));
        NoErrors();
    }

    [Fact]
    public void SignInIsRefusedTheGameGoesOnAndNothingIsReportedOrPromptedAgain()
    {
        Save(s => s.tutorialFinished = true);
        WaitForMenu();
        PlayFromMenu(2);
        StandInAnalytics.Record start = StandInAnalytics.events.Single();
        Assert.Equal("level_start", start.name);
        Assert.Equal(1, start.parameters["level_index"]);
        Assert.Equal("Normal", start.parameters["GameMode"]);
        Assert.Equal(1, Count("Social: sign-in refused"));
        Assert.Equal((uint)GameServicesState.GoolgePlayDeclinedToLogin, Saved().useGameServices);

        // All three gems of the level: the achievement isn't reported while signed out.
        for (int gem = 0; gem < 3; gem++) Game.registerGemPickup(1, gem);
        Run(1f);
        Assert.Equal(0, Count("Achievement") + Count("achievement"));
        Assert.Equal(FadeState.Idle, Game.instance.fadeScreenRefrence.state);

        // The next start doesn't ask again; the menu offers the login, which is refused.
        StartAgain();
        WaitForMenu();
        Assert.True(RunUntil(() => Count("GameServicesState.GoolgePlayDeclinedToLogin") == 1, 15f));
        Assert.Equal(0, Count("Social: sign-in refused"));
        Assert.NotNull(Find("buttonGooglePlayServicesLogin"));
        Assert.Null(Find("buttonAchievements"));
        Get<Menu>().googlePlayServicesLogin();
        EngineHost.Step();
        Assert.Equal(1, Count("Social: sign-in refused"));
        Assert.NotNull(Find("buttonGooglePlayServicesLogin"));
        NoErrors();
    }
}
