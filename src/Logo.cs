/*
 * Splash scene. It activates Google Play Games and starts sign-in unless the user is already
 * signed in. After three seconds it loads the Menu scene, whatever the sign-in outcome.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Logo : MonoBehaviour
{
    private void Start()
    {
        // The coroutine is started by name, so this string must match the method name exactly.
        StartCoroutine("ActivarTiempo");
        GooglePlayGames.PlayGamesPlatform.Activate();
        Login();
    }

    public void Login()
    {
        if (Social.localUser.authenticated) { return; }

        Social.localUser.Authenticate((bool sucess) =>
        {
            if (sucess)
            {
                Debug.Log("Logged");
            }
            else { return; }
        });
    }

    System.Collections.IEnumerator ActivarTiempo()
    {
        yield return new WaitForSeconds(3f);
        SceneManager.LoadScene("Menu");
    }

}
