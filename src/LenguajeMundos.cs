using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// Swaps the four Text labels between two string tables. Both tables need at least four entries.
/// </summary>
public class LenguajeMundos : MonoBehaviour
{
    public string[] TextoIngles;
    public string[] TextoEspañol;
    public Text[] Text;   // El Array Que Vamos a utilizar
    public int English = 1;

    void Update()
    {
        // The stored value 0 means English and 1 means Spanish. Any other value leaves the labels
        // as they are.
        English = PlayerPrefs.GetInt("Idioma");

        if (English == 0)
        {
            IdiomaIngles();
        }
        else if (English == 1)
        {
            IdiomaEspañol();
        }         
    }
    void IdiomaIngles()
    {
        // Unassigned slots are skipped, but the Text array itself must still have four elements.
        if (Text[0] != null)
        {   // Si se a Hecho Referencia al Primer Objeto con Texto
            Text[0].text = TextoIngles[0];
        }
        if (Text[1] != null)
        {   // Si se a Hecho Referencia al Segundo Objeto con Texto
            Text[1].text = TextoIngles[1];
        }
        if (Text[2] != null)
        {
            Text[2].text = TextoIngles[2];
        }
        if (Text[3] != null)
        {
            Text[3].text = TextoIngles[3];
        }
    }
    void IdiomaEspañol()
    {
        if (Text[0] != null)
        {   // Si se a Hecho Referencia al Primer Objeto con Texto
            Text[0].text = TextoEspañol[0];
        }
        if (Text[1] != null)
        {   // Si se a Hecho Referencia al Segundo Objeto con Texto
            Text[1].text = TextoEspañol[1];
        }
        if (Text[2] != null)
        {
            Text[2].text = TextoEspañol[2];
        }
        if (Text[3] != null)
        {
            Text[3].text = TextoEspañol[3];
        }
    }
}
