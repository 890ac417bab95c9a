/*
 * Opens one of six Google Play Games leaderboards, each from its own handler with its own fixed
 * id. Every handler follows the same pattern: if the local user is signed in, it shows that
 * leaderboard's UI, and otherwise it starts a sign-in instead.
 */
using GooglePlayGames;
using UnityEngine;

public class BotonesRanking : MonoBehaviour
{

    public void BajoTierra()
    {
        // The cast below requires Social.Active to be a PlayGamesPlatform, or it throws an
        // InvalidCastException.
        if (Social.localUser.authenticated)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI("YOUR_LEADERBOARD_ID_BAJO_TIERRA");
        }
        else
        {
            // The callback ignores the result, so a successful sign-in does not open the
            // leaderboard; the handler has to be called again.
            Social.localUser.Authenticate((bool success) => { });
        }
    }

    /// <summary>
    /// Same pattern as BajoTierra, with its own leaderboard id.
    /// </summary>
    public void ViajeEspacial()
    {
        if (Social.localUser.authenticated)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI("YOUR_LEADERBOARD_ID_VIAJE_ESPACIAL");
        }
        else
        {
            Social.localUser.Authenticate((bool success) => { });
        }
    }

    public void BajoAgua()
    {
        if (Social.localUser.authenticated)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI("YOUR_LEADERBOARD_ID_BAJO_AGUA");
        }
        else
        {
            Social.localUser.Authenticate((bool success) => { });
        }
    }




    public void LocuraMedieval()
    {
        if (Social.localUser.authenticated)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI("YOUR_LEADERBOARD_ID_LOCURA_MEDIEVAL");
        }
        else
        {
            Social.localUser.Authenticate((bool success) => { });
        }
    }




    public void JardinDeHuesos()
    {
        if (Social.localUser.authenticated)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI("YOUR_LEADERBOARD_ID_JARDIN_DE_HUESOS");
        }
        else
        {
            Social.localUser.Authenticate((bool success) => { });
        }
    }




    public void DesastreNuclear()
    {
        if (Social.localUser.authenticated)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI("YOUR_LEADERBOARD_ID_DESASTRE_NUCLEAR");
        }
        else
        {
            Social.localUser.Authenticate((bool success) => { });
        }
    }





}
