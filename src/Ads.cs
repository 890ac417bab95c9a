using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Interstitial ads through Unity Ads. ControladorDeJuego calls MostrartInterstitial when its
/// counter reaches 10.
/// </summary>
public class Ads : MonoBehaviour
{
    string gameId = "YOUR_GAME_ID";
    string placementInterstitial = "video";
    bool testMode = true;

    void Start()
    {
        Advertisement.Initialize(gameId, testMode);
    }

    public void MostrartInterstitial()
    {
        Advertisement.Show(placementInterstitial);
    }
}
