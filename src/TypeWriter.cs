/*
 * Types fullText into the attached Text, one character every delay seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TypeWriter : MonoBehaviour
{
    public string fullText;

    string currentText = "";
    public float delay = 0.1f;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(ShowText());
    }

    IEnumerator ShowText()
    {
        // The bound is inclusive, so Substring(0, Length) shows the whole text at the end. For
        // example, "abc" takes four steps, starting from empty.
        for (int i = 0; i <= fullText.Length; i++)
        {
            currentText = fullText.Substring(0, i);
            GetComponent<Text>().text = currentText;

            yield return new WaitForSeconds(delay);
        }
    }
}
