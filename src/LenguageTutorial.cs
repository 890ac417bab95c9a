/*
 * Keeps a set of UI Text labels in the language stored in PlayerPrefs. Each frame, Update reads
 * the stored integer and copies one of two parallel string arrays into the labels, slot by slot. A
 * language change saved elsewhere therefore shows up on the next frame without any call into this
 * component.
 */
using UnityEngine;
using UnityEngine.UI;

public class LenguageTutorial : MonoBehaviour
{
    public string[] TextoIngles;
    public string[] TextoEspañol;
    public Text[] Text;

    /// <summary>
    /// Overwritten by the stored value on the first Update, so the inspector value has no lasting
    /// effect.
    /// </summary>
    public int English = 1;


    void Update()
    {
        // GetInt returns 0 when the key is missing, so a first run takes the TextoIngles branch;
        // values other than 0 and 1 leave the labels as they are.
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

    /// <summary>
    /// Slots 0 to 10 are copied, so Text and both string arrays each need at least 11 entries or
    /// indexing throws; a null Text slot is skipped, so unused labels can be left unassigned.
    /// </summary>
    void IdiomaIngles()
    {
        if (Text[0] != null)
        {
            Text[0].text = TextoIngles[0];
        }
        if (Text[1] != null)
        {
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
        if (Text[4] != null)
        {
            Text[4].text = TextoIngles[4];
        }
        if (Text[5] != null)
        {
            Text[5].text = TextoIngles[5];
        }
        if (Text[6] != null)
        {
            Text[6].text = TextoIngles[6];
        }
        if (Text[7] != null)
        {
            Text[7].text = TextoIngles[7];
        }
        if (Text[8] != null)
        {
            Text[8].text = TextoIngles[8];
        }
        if (Text[9] != null)
        {
            Text[9].text = TextoIngles[9];
        }
        if (Text[10] != null)
        {
            Text[10].text = TextoIngles[10];
        }
    }

    void IdiomaEspañol()
    {

        if (Text[0] != null)
        {
            Text[0].text = TextoEspañol[0];
        }
        if (Text[1] != null)
        {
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
        if (Text[4] != null)
        {
            Text[4].text = TextoEspañol[4];
        }
        if (Text[5] != null)
        {
            Text[5].text = TextoEspañol[5];
        }
        if (Text[6] != null)
        {
            Text[6].text = TextoEspañol[6];
        }
        if (Text[7] != null)
        {
            Text[7].text = TextoEspañol[7];
        }
        if (Text[8] != null)
        {
            Text[8].text = TextoEspañol[8];
        }
        if (Text[9] != null)
        {
            Text[9].text = TextoEspañol[9];
        }
        if (Text[10] != null)
        {
            Text[10].text = TextoEspañol[10];
        }
    }
}
