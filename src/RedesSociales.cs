using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;


/// <summary>
/// This component has no behaviour yet.
/// </summary>
public class RedesSociales : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
      
    }

    // Update is called once per frame
    void Update()
    {
       
    }
}
