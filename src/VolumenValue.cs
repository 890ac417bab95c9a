/*
 * Mirrors the stored music preference every frame by activating or hiding the music object and
 * choosing the button sprite. OnMusic flips the preference between 0 and 1 and saves it, and the
 * change appears on the next Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class VolumenValue : MonoBehaviour {

	public int ActivarMusica;
	public GameObject Music;
	Image image;
	public Sprite[] skin;
	public GameObject boton;

	void Start () 
	{
		image = boton.GetComponent<Image>();
	}

	void Update () 
	{
		// A missing key reads as 0, which activates the music object and shows skin[0].
		ActivarMusica = PlayerPrefs.GetInt("MusicaOn"); 

		if(ActivarMusica == 0)
        {
        	Music.SetActive(true);
        	image.sprite = skin[0];
        }
        else if(ActivarMusica == 1)
        {
        	Music.SetActive(false);
        	image.sprite = skin[1];
        }
	}

	public void OnMusic()
	{
		if(ActivarMusica == 0)
        {
            ActivarMusica = 1;
            PlayerPrefs.SetInt("MusicaOn", ActivarMusica);
			PlayerPrefs.Save();
        }
        else if(ActivarMusica == 1)
        {
            ActivarMusica = 0;
            PlayerPrefs.SetInt("MusicaOn", ActivarMusica);
			PlayerPrefs.Save();
        }
	}

}
