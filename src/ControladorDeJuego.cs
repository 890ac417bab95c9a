using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the fish count, high scores, cat ownership and the ad counter, and saves them to a binary
/// file under persistentDataPath.
/// </summary>
public class ControladorDeJuego : MonoBehaviour
{


    string rutaArchivo;
    public int peces;
    public int gatoEquipado = 0;
    public int inter;

    public int scoreMax1;
    public int scoreMax2;
    public int scoreMax3;
    public int scoreMax4;
    public int scoreMax5;
    public int scoreMax6;

    public Text Text;


    // % Variables para checar que se active o no cada uno de los estados del juego

    public bool activarGuardado = false;
    public bool activarCarga = false;

    public bool estoyEnTienda = false;

    public int ganodenuevo = 0;

    public int logroCantidadPez;

    public int pecesregaloporbeta = 0;

    public bool activameinter = false;

    public int gato0 ;
    public int gato1;
    public int gato2;
    public int gato3;
    public int gato4;
    public int gato5;
    public int gato6;
    public int gato7;
    public int gato8;
    public int gato9;
    public int gato10;
    public int gato11;
    public int gato12;
    public int gato13;
    public int gato14;
    public int gato15;
    public int gato16;
    public int gato17;

    /// <summary>
    /// The path is set in Awake so it exists before Start calls Cargar.
    /// </summary>
    private void Awake()
    {
        // % Aquí se establece la ruta donde estará nuestro archivo
        // % Se indica el nombre que se le quiere poner al archivo; en este caso es .dat pero puede ser de cualquier otro tipo
        rutaArchivo = Application.persistentDataPath + "/DCSuno.dat";
    }

    void Start()
    {
        // Zero is only a fallback. Cargar overwrites it when a save file exists.
        gatoEquipado = 0;
        Cargar();

        // This is set after loading, so cat 0 always counts as owned whatever the file holds.
        gato0 = 1;
        logroCantidadPez = PlayerPrefs.GetInt("logrocantidadPez");

    }

    /// <summary>
    /// Each call moves one step closer to the interstitial threshold of 10.
    /// </summary>
    public void unointer()
    {
        inter = inter + 1;
    }

    void Update()
    {
        // The ad is shown once at 10 or more. Nothing here clears activameinter, so later counts
        // do not show it again.
        if (inter >= 10 && activameinter == false) {
            GetComponent<Ads>().MostrartInterstitial();
            inter= 0;
            activameinter = true;
        }

        if (Text != null)
        {
            Text.text = peces.ToString();
        }
        
        // % Logro, atrapar 10 peces
        if (peces >= 10) {
            GetComponent<Logros>().NoobFisherman();
        }

        // % Logro, atrapar 30 peces
        if (peces >= 30)
        {
            GetComponent<Logros>().AmateurFisherman();
        }

        // % Logro, atrapar 80 peces
        if (peces >= 80)
        {
            GetComponent<Logros>().ProfessionalFisherman();
        }

     
    }

    /// <summary>
    /// Overwrites the whole save file with the current values, then reloads them through Cargar.
    /// </summary>
    public void Guardar()
    {
        BinaryFormatter formatter = new BinaryFormatter();      // % Formatea los archivos binarios
        // File.Create truncates any existing save.
        FileStream archivo = File.Create(rutaArchivo);      // % Se crea el archivo

        DatosAGuardar datos = new DatosAGuardar();      // % Se crea una variable de datos a guardar

        // % Aquí se copian los valores actuales a los datos a guardar
        datos.peces = peces;
        datos.gatoEquipado = gatoEquipado;
        datos.scoreMax1 = scoreMax1;
        datos.scoreMax2 = scoreMax2;
        datos.scoreMax3 = scoreMax3;
        datos.scoreMax4 = scoreMax4;
        datos.scoreMax5 = scoreMax5;
        datos.scoreMax6 = scoreMax6;

        // Every field copied here must also be read back in Cargar, or it will reset on the next
        // load.
        datos.gato0 = gato0;
        datos.gato1 = gato1;
        datos.gato2 = gato2;
        datos.gato3 = gato3;
        datos.gato4 = gato4;
        datos.gato5 = gato5;
        datos.gato6 = gato6;
        datos.gato7 = gato7;
        datos.gato8 = gato8;
        datos.gato9 = gato9;
        datos.gato10 = gato10;
        datos.gato11 = gato11;
        datos.gato12 = gato12;
        datos.gato13 = gato13;
        datos.gato14 = gato14;
        datos.gato15 = gato15;
        datos.gato16 = gato16;
        datos.gato17 = gato17;

        datos.inter = inter;

        datos.pecesregaloporbeta = pecesregaloporbeta;

        formatter.Serialize(archivo, datos);        // % Se toman las variables del formateador, del archivo y de los datos
        archivo.Close();        // % Se cierra el archivo
        // Reloading straight after saving makes the fields match what is on disk.
        Cargar();
    }

    /// <summary>
    /// If no file exists, nothing changes and the current in-memory values remain.
    /// </summary>
    public void Cargar()
    {
        // % Aquí se chequea si el archivo existe en la ruta especificada
        if (File.Exists(rutaArchivo))
        {

            // % Si el archivo existe, se cargan los datos siguiendo la misma lógica que en Guardar
            BinaryFormatter formatter = new BinaryFormatter();
            // The binder rejects any type other than DatosAGuardar, so a file holding other types
            // throws instead of loading.
            formatter.Binder = new DatosAGuardarBinder();      // % Sólo se permite leer el tipo de datos guardado
            using FileStream archivo = File.Open(rutaArchivo, FileMode.Open);
            DatosAGuardar datos = (DatosAGuardar)formatter.Deserialize(archivo);

            peces = datos.peces;
            gatoEquipado = datos.gatoEquipado;
            scoreMax1 = datos.scoreMax1;
            scoreMax2 = datos.scoreMax2;
            scoreMax3 = datos.scoreMax3;
            scoreMax4 = datos.scoreMax4;
            scoreMax5 = datos.scoreMax5;
            scoreMax6 = datos.scoreMax6;

            gato0 = datos.gato0;
            gato1 = datos.gato1;
            gato2 = datos.gato2;
            gato3 = datos.gato3;
            gato4 = datos.gato4;
            gato5 = datos.gato5;
            gato6 = datos.gato6;
            gato7 = datos.gato7;
            gato8 = datos.gato8;
            gato9 = datos.gato9;
            gato10 = datos.gato10;
            gato11 = datos.gato11;
            gato12 = datos.gato12;
            gato13 = datos.gato13;
            gato14 = datos.gato14;
            gato15 = datos.gato15;
            gato16 = datos.gato16;
            gato17 = datos.gato17;

            inter = datos.inter;
            pecesregaloporbeta = datos.pecesregaloporbeta;

            archivo.Close();
        }

    }



}

// % Limita la lectura del archivo al tipo DatosAGuardar
sealed class DatosAGuardarBinder : SerializationBinder
{
    /// <summary>
    /// Only the exact full name of DatosAGuardar is accepted. Renaming or moving that class makes
    /// existing save files unreadable.
    /// </summary>
    public override Type BindToType(string assemblyName, string typeName)
    {
        if (typeName == typeof(DatosAGuardar).FullName)
        {
            return typeof(DatosAGuardar);
        }
        throw new SerializationException("Tipo no permitido: " + typeName);
    }
}

    // % Aquí se especifican las variables que se van a guardar
    // % Se agregan las que sean requeridas
    [System.Serializable]
class DatosAGuardar
{
    /// <summary>
    /// Field names form part of the stored format. Renaming one drops its saved value.
    /// </summary>
    public int peces;

    public int scoreMax1;
    public int scoreMax2;
    public int scoreMax3;
    public int scoreMax4;
    public int scoreMax5;
    public int scoreMax6;

    public int gatoEquipado;


    public int gato0;
    public int gato1;
    public int gato2;
    public int gato3;
    public int gato4;
    public int gato5;
    public int gato6;
    public int gato7;
    public int gato8;
    public int gato9;
    public int gato10;
    public int gato11;
    public int gato12;
    public int gato13;
    public int gato14;
    public int gato15;
    public int gato16;
    public int gato17;

    public int inter;


    public int pecesregaloporbeta;
}
