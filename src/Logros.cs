/*
 * Tracks twelve achievement unlocks as 0/1 flags, kept in PlayerPrefs under keys SL1 to SL12, and
 * reports them to the active social platform. Each public unlock method reports 100 percent
 * progress for one achievement, then sets its flag and saves it. Update watches all twelve flags
 * and reports the combined achievement once every one of them is 1. Other components call the
 * unlock methods; for example, ScoreMundo1 calls one at distance 300.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public class Logros : MonoBehaviour
{
    /// <summary>
    /// Each slN is 1 once unlocked; Update treats any other value as locked.
    /// </summary>
    public int sl1; //versatil
    public int sl2; //como peces en el agua
    public int sl3; //viejo lobo de mar
    public int sl4; //viaje al espacio
    public int sl5; //mundo acuatico
    public int sl6; //chernobyl
    public int sl7; //viaje subteraneo
    public int sl8; //medieval
    public int sl9; // jardin de huesos
    public int sl10; // cutteKitty
    public int sl11; // amante de los gatos
    public int sl12;  // coleccionista

    void Awake()
    {
        GooglePlayGames.PlayGamesPlatform.Activate();
    }

    void Start()
    {
        // GetInt returns 0 for a key that was never written, so a fresh install starts with every
        // flag locked.
        sl1 = PlayerPrefs.GetInt("SL1");
        sl2 = PlayerPrefs.GetInt("SL2");
        sl3 = PlayerPrefs.GetInt("SL3");
        sl4 = PlayerPrefs.GetInt("SL4");
        sl5 = PlayerPrefs.GetInt("SL5");
        sl6 = PlayerPrefs.GetInt("SL6");
        sl7 = PlayerPrefs.GetInt("SL7");
        sl8 = PlayerPrefs.GetInt("SL8");
        sl9 = PlayerPrefs.GetInt("SL9");
        sl10 = PlayerPrefs.GetInt("SL10");
        sl11 = PlayerPrefs.GetInt("SL11");
        sl12 = PlayerPrefs.GetInt("SL12");

        // The sign-in result is ignored, and nothing in this class retries a report made before
        // sign-in completes.
        Social.localUser.Authenticate((bool success) => { });
    }

    void Update()
    {
        // Once all twelve flags are 1 this stays true, so KingOfAchivements is reported again on
        // every frame. A new flag must be added here and in Start to count toward it.
        if (sl1 == 1 && sl2 == 1 && sl3 == 1 && sl4 == 1 && sl5 == 1 && sl6 == 1 && sl7 == 1 && sl8 == 1 && sl9 == 1 && sl10 == 1 && sl11 == 1 && sl12 == 1)
        {
            KingOfAchivements();
        }
    }
    public void NoobFisherman()
    {
        //NOOB FISHERMAN
        Social.ReportProgress("ACHIEVEMENT_ID_NOOB_FISHERMAN", 100, success => { });
        // The flag is set and saved without waiting for the report's callback, so the local unlock
        // stands even if the report fails.
        sl1 = 1;
        PlayerPrefs.SetInt("SL1", sl1);
        // Save writes PlayerPrefs out at once instead of waiting for the application to quit.
        PlayerPrefs.Save();
    }
    public void AmateurFisherman()
    {
        //AMATEUR FISHERMAN
        Social.ReportProgress("ACHIEVEMENT_ID_AMATEUR_FISHERMAN", 100, success => { });
        sl2 = 1;
        PlayerPrefs.SetInt("SL2", sl2);
        PlayerPrefs.Save();
    }
    public void ProfessionalFisherman()
    {
        //PROFESIONAL FISHERMAN
        Social.ReportProgress("ACHIEVEMENT_ID_PROFESSIONAL_FISHERMAN", 100, success => { });
        sl3 = 1;
        PlayerPrefs.SetInt("SL3", sl3);
        PlayerPrefs.Save();
    }
    public void SpaceTravel()
    {
        //SPACE TRAVEL
        Social.ReportProgress("ACHIEVEMENT_ID_SPACE_TRAVEL", 100, success => { });
        sl4 = 1;
        PlayerPrefs.SetInt("SL4", sl4);
        PlayerPrefs.Save();
    }
    public void Underwater()
    {
        //UNDERWATER
        Social.ReportProgress("ACHIEVEMENT_ID_UNDERWATER", 100, success => { });
        sl5 = 1;
        PlayerPrefs.SetInt("SL5", sl5);
        PlayerPrefs.Save();
    }
    public void NuclearDisaster()
    {
        //NUCLEAR DISATER
        Social.ReportProgress("ACHIEVEMENT_ID_NUCLEAR_DISASTER", 100, success => { });
        sl6 = 1;
        PlayerPrefs.SetInt("SL6", sl6);
        PlayerPrefs.Save();
    }
    public void Underground()
    {
        //UNDERGROUND
        Social.ReportProgress("ACHIEVEMENT_ID_UNDERGROUND", 100, success => { });
        sl7 = 1;
        PlayerPrefs.SetInt("SL7", sl7);
        PlayerPrefs.Save();
    }
    public void MedievalMadness()
    {
        //MEDIEVAL MADDNESS
        Social.ReportProgress("ACHIEVEMENT_ID_MEDIEVAL_MADNESS", 100, success => { });
        sl8 = 1;
        PlayerPrefs.SetInt("SL8", sl8);
        PlayerPrefs.Save();
    }
    public void GardenOfBones()
    {
        //GARDEN OF BONES
        Social.ReportProgress("ACHIEVEMENT_ID_GARDEN_OF_BONES", 100, success => { });
        sl9 = 1;
        PlayerPrefs.SetInt("SL9", sl9);
        PlayerPrefs.Save();
    }
    public void CutteKitty()
    {
        //CUTTE KITTY!!
        Social.ReportProgress("ACHIEVEMENT_ID_CUTE_KITTY", 100, success => { });
        sl10 = 1;
        PlayerPrefs.SetInt("SL10", sl10);
        PlayerPrefs.Save();
    }
    public void CatLover()
    {
        //IM A CAT LOVER
        Social.ReportProgress("ACHIEVEMENT_ID_CAT_LOVER", 100, success => { });
        sl11 = 1;
        PlayerPrefs.SetInt("SL11", sl11);
        PlayerPrefs.Save();
    }
    public void ObssesiveCompulsive()
    {
        //OBSSESIVE COMPULSIVE COLLECTIONIST
        Social.ReportProgress("ACHIEVEMENT_ID_OBSESSIVE_COMPULSIVE", 100, success => { });
        sl12 = 1;
        PlayerPrefs.SetInt("SL12", sl12);
        PlayerPrefs.Save();
    }
    public void KingOfAchivements()
    {
        // Unlike the other methods, this keeps no flag of its own; the all-flags check in Update
        // triggers it.
        Social.ReportProgress("ACHIEVEMENT_ID_KING_OF_ACHIEVEMENTS", 100, success => { });
    }
}
