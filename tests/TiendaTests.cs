/*
 * Tests the shop, achievements, fish packs and interstitial counter of the Menu scene. Each test
 * loads the scene and reaches components on "Manager" through En<T>. It drives them by direct
 * calls or by Llamar with a method name. Results are read from the Salida log, PlayerPrefs, field
 * values and whether named objects are active. Loading a scene again checks what was saved.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class TiendaTests : Juego
{
    [Fact]
    public void TenFishReportTheirAchievementAndTheFlagIsReadBackAtStart()
    {
        Escena("Menu");
        En<ControladorDeJuego>("Manager").peces = 10;
        // Achievements are reported only on a frame update, not when the fish count changes.
        PlayerLoop.Frame();
        Assert.Contains("achievement: ACHIEVEMENT_ID_NOOB_FISHERMAN 100%", Salida);
        Assert.Equal(1, PlayerPrefs.GetInt("SL1"));
        // Reloading the scene checks that Logros reads the saved SL1 flag back.
        Escena("Menu");
        Assert.Equal(1, En<Logros>("Manager").sl1);
    }

    [Fact]
    public void AchievementThresholdsAndTheKingOfAchievements()
    {
        Escena("Menu");
        var controlador = En<ControladorDeJuego>("Manager");
        var tienda = En<Tienda>("Manager");
        var logros = En<Logros>("Manager");
        // Each row gives a fish count, a cat count, the ids that must have been reported and the
        // ids that must not be yet. Salida accumulates across rows, so each "no" list holds only
        // ids of higher thresholds.
        foreach (var (peces, gatos, si, no) in new[]
        {
            (29, 6, "NOOB_FISHERMAN CUTE_KITTY", "AMATEUR_FISHERMAN CAT_LOVER"),
            (79, 15, "AMATEUR_FISHERMAN CAT_LOVER", "PROFESSIONAL_FISHERMAN OBSESSIVE_COMPULSIVE"),
            (80, 16, "PROFESSIONAL_FISHERMAN OBSESSIVE_COMPULSIVE", "KING_OF_ACHIEVEMENTS"),
        })
        {
            controlador.peces = peces;
            tienda.logroGatos = gatos;
            PlayerLoop.Frame();
            Assert.All(si.Split(' '), id => Assert.Contains("ACHIEVEMENT_ID_" + id, Salida));
            Assert.All(no.Split(' '), id => Assert.DoesNotContain("ACHIEVEMENT_ID_" + id, Salida));
        }
        logros.SpaceTravel();
        logros.Underwater();
        logros.NuclearDisaster();
        logros.Underground();
        logros.MedievalMadness();
        PlayerLoop.Frame();
        // Five of the six world achievements are not enough for the king achievement.
        Assert.DoesNotContain("KING_OF_ACHIEVEMENTS", Salida);
        logros.GardenOfBones();
        PlayerLoop.Frame();
        Assert.Contains("achievement: ACHIEVEMENT_ID_KING_OF_ACHIEVEMENTS 100%", Salida);
    }

    [Fact]
    public void EachCatIsSelectedBoughtForItsPriceAndEquipped()
    {
        Escena("Menu");
        var tienda = En<Tienda>("Manager");
        var controlador = En<ControladorDeJuego>("Manager");
        Assert.Equal("1000", Texto("PrecioGato9"));
        Assert.True(Activo("GatoEquipado0"));
        for (var n = 1; n <= 9; n++)
        {
            // The selection, buy and equip methods are numbered per cat, so they are called by
            // name.
            Llamar(tienda, "gato" + n);
            PlayerLoop.Frame();
            Assert.Equal((false, true, true, false, false), (Activo("TextoGato" + (n - 1)), Activo("TextoGato" + n), Activo("ComprarGato" + n), Activo("EquiparGato" + n), Activo("GatoEquipado0")));
            Assert.Equal("gato" + n + "Bloqueado", Imagen("SkinGatoTienda"));
            // Setting fish to exactly the price means a successful purchase leaves 0.
            controlador.peces = tienda.precios[n];
            Llamar(tienda, "comprarGato" + n);
            PlayerLoop.Frame();
            // The gatoN field is read by reflection, and logroGatitos must equal the number of
            // cats bought so far.
            Assert.Equal((0, 1, n), (controlador.peces, (int)typeof(ControladorDeJuego).GetField("gato" + n).GetValue(controlador), PlayerPrefs.GetInt("logroGatitos")));
            Assert.Equal((false, true, false), (Activo("ComprarGato" + n), Activo("EquiparGato" + n), Activo("GatoEquipado" + n)));
            Assert.Equal("gato" + n, Imagen("SkinGatoTienda"));
            Llamar(tienda, "equiparGato" + n);
            PlayerLoop.Frame();
            Assert.Equal((false, true), (Activo("EquiparGato" + n), Activo("GatoEquipado" + n)));
            Assert.Equal("gato" + n, Imagen("SkinGatoCuadro"));
        }
        Assert.Equal("marcoGato3Tuyo", Imagen("GatoSeleccion3"));
        controlador.Guardar();
        // Loading Mundo1 after saving shows the last equipped cat, cat 9, on the skin.
        Escena("Mundo1");
        Assert.Equal("gato9", En<SpriteRenderer>("Skin").sprite.name);
    }

    [Fact]
    public void TooFewFishOrAnotherSelectedCatBuysNothingAndTabsAreExclusive()
    {
        Escena("Menu");
        var tienda = En<Tienda>("Manager");
        var controlador = En<ControladorDeJuego>("Manager");
        controlador.peces = 9;
        tienda.gato2();
        tienda.comprarGato2();
        // Nine fish cannot buy cat 2, so nothing changes and the NoHayPeces panel opens.
        Assert.Equal((9, 0, 0, true), (controlador.peces, controlador.gato2, PlayerPrefs.GetInt("logroGatitos"), Activo("NoHayPeces")));
        tienda.salirNoHayPeces();
        Assert.False(Activo("NoHayPeces"));
        controlador.peces = 100;
        // Cat 2 is still selected, so buying cat 3 does nothing even with enough fish.
        tienda.comprarGato3();
        Assert.Equal((100, 0), (controlador.peces, controlador.gato3));
        tienda.entroTienda();
        Assert.True(Activo("GatosNormales"));
        // The three tabs are mutually exclusive; opening one hides the other two.
        tienda.gatoFantastico();
        Assert.Equal((false, true, false), (Activo("GatosNormales"), Activo("GatosFantasticos"), Activo("GatosLegendarios")));
        tienda.gatoLegendario();
        Assert.Equal((false, false, true), (Activo("GatosNormales"), Activo("GatosFantasticos"), Activo("GatosLegendarios")));
        tienda.gatoNormal();
        Assert.Equal((true, false, false), (Activo("GatosNormales"), Activo("GatosFantasticos"), Activo("GatosLegendarios")));
        tienda.atrasTienda();
        Assert.False(Activo("GatosNormales"));
    }

    [Fact]
    public void FishPacksAddFishOnlyWhenPaidAndSaveThem()
    {
        Escena("Menu");
        var tienda = En<Tienda>("Manager");
        tienda.pez100();
        Assert.Contains("store: peces100 unpaid", Salida);
        Assert.Equal(0, En<ControladorDeJuego>("Manager").peces);
        // PayNextPurchase pays only the following purchase, so 100 + 500 + 1000 gives 1600 and the
        // last pez1000 adds nothing.
        UnityPurchasing.PayNextPurchase();
        tienda.pez100();
        UnityPurchasing.PayNextPurchase();
        tienda.pez500();
        UnityPurchasing.PayNextPurchase();
        tienda.pez1000();
        tienda.pez1000();
        Assert.Equal(1600, En<ControladorDeJuego>("Manager").peces);
        Escena("Menu");
        Assert.Equal(1600, En<ControladorDeJuego>("Manager").peces);
    }

    [Fact]
    public void TenInterCallsShowOneInterstitialAndRestartTheCount()
    {
        Escena("Menu");
        var controlador = En<ControladorDeJuego>("Manager");
        // Nine calls stay below the ad threshold; the tenth shows a video and resets inter to 0.
        for (var i = 0; i < 9; i++) controlador.unointer();
        PlayerLoop.Frame();
        Assert.DoesNotContain("ad: ", Salida);
        controlador.unointer();
        PlayerLoop.Frame();
        Assert.Contains("ad: video", Salida);
        Assert.Equal(0, controlador.inter);
    }
}
