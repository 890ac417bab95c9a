/*
 * Runs a tutorial as a chain of nine panels. C1B is shown at start, and each BC method hides the
 * previous panel and shows the next one. Other methods show or hide the jugar object, and two of
 * them load a scene to end or restart the tutorial.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Tutorial : MonoBehaviour
{
    public GameObject C1B;
    public GameObject C2B;
    public GameObject C3B;
    public GameObject C4B;
    public GameObject C5B;
    public GameObject C6B;
    public GameObject C7B;
    public GameObject C8B;
    public GameObject C9B;
    public GameObject poder;
    public GameObject enemigo1;
    public GameObject enemigo2;
    public GameObject pez;
    public GameObject jugar;

    // Start is called before the first frame update
    void Start()
    {
        C1B.SetActive(true);
    }
    public void jugarNO()
    {
        jugar.SetActive(false);
    }
    public void jugarSI()
    {
        jugar.SetActive(true);
    }
    /// <summary>
    /// Loading Menu, or reloading Tutorial, replaces the scene, so every panel's active state
    /// starts over from the scene setup.
    /// </summary>
    public void TerminarTutorial()
    {
        SceneManager.LoadScene("Menu");
    }
    public void ReiniciarTutorial()
    {
        SceneManager.LoadScene("Tutorial");
    }
    /// <summary>
    /// Each BC method hides only its direct predecessor, so the methods must be called in order.
    /// Calling BC4B while C1B is still active leaves both panels visible.
    /// </summary>
    public void BC2B()
    {
        C1B.SetActive(false);
        C2B.SetActive(true);
    }
    public void BC3B()
    {
        C2B.SetActive(false);
        C3B.SetActive(true);
    }
    public void BC4B()
    {
        C3B.SetActive(false);
        C4B.SetActive(true);
    }
    public void BC5B()
    {
        C4B.SetActive(false);
        C5B.SetActive(true);
    }
    public void BC6B()
    {
        C5B.SetActive(false);
        C6B.SetActive(true);
    }
    public void BC7B()
    {
        C6B.SetActive(false);
        C7B.SetActive(true);
    }
    public void BC8B()
    {
        C7B.SetActive(false);
        C8B.SetActive(true);
    }
    public void BC9B()
    {
        C8B.SetActive(false);
        C9B.SetActive(true);
    }
}
