using UnityEngine;

/// <summary>
/// Result of Services.showRewardedVideo.
/// </summary>
public enum ShowingAdState
{
    None,
    ShowingAd,
    ShowingIAPAd,
    FailedToShow
}

/// <summary>
/// Sign-in choice, stored in PlayerSave.useGameServices as a uint; 0 means not set yet.
/// </summary>
public enum GameServicesState
{
    None = 0,
    GoolgePlayAuthed = 1,
    GoolgePlayDeclinedToLogin = 2
}

/// <summary>
/// A cross-promotion: an image and a text file of links, both downloaded from the start.
/// Services.updatePromo reads the finished requests and sets img, link and valid.
/// </summary>
public class Promo
{
    public WWW imgRequest;
    public WWW linksRequest;
    public Texture2D img;
    public string link;
    public bool valid;

    public Promo(string imgUrl, string linksUrl)
    {
        imgRequest = new WWW(imgUrl);
        linksRequest = new WWW(linksUrl);
    }
}
