/*
 * On start, plays LogoVertical.mp4 full screen with hidden controls, a black background and
 * aspect-fill scaling, from a one-frame coroutine.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class video : MonoBehaviour
{
    string movPath = "LogoVertical.mp4";

    void Start()
    {
        StartCoroutine(PlayStreamingVideo(movPath));
    }

    IEnumerator PlayStreamingVideo(string url)
    {
        Handheld.PlayFullScreenMovie(url, Color.black, FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.AspectFill);
        yield return new WaitForEndOfFrame();
    }
}
