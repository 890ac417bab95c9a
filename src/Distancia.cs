using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames.BasicApi.SavedGame;
using System;
using UnityEngine.SocialPlatforms;

/// <summary>
/// Counts whole seconds survived as distance, shows them on screen and reports the best to the
/// leaderboard.
/// </summary>
public class Distancia : MonoBehaviour {


    public int distanciaMax4;
    public GameObject jugador;
    public GameObject linea;
    public string distanciaString = string.Empty;

    public Text TextDistancia;

    float heldTime;

    // % Con este código se está haciendo que el valor de la distancia reciba un valor aleatorio
    // % ya que es un valor muy fácil de hackear, con este pequeño algoritmo se dificulta al máximo el hackeo.
    int key;
    /// <summary>
    /// The stored value is the real distance XOR key. For example, 7 with key 5 is stored as 2, and
    /// 2 XOR 5 gives back 7.
    /// </summary>
    int _distancia;
    public int distancia
    {
        get { return _distancia ^ key; }
        set
        {
            // Every write picks a new key, so the stored bits change even when the value does not.
            key = UnityEngine.Random.Range(0, int.MaxValue);
            _distancia = value ^ key;
        }
    }




    void Update () {

        // % Scripteado de para que se actualice la distancia recorrida y la muestre en pantalla
        heldTime += Time.deltaTime; // % Aquí se toma el deltaTime

        // % Si el delta es mayor o igual a 1, quiere decir que pasó 1 segundo ergo se puede sumar +1 a la distancia
        // % Esto porque en caso de que haya algún lag y tarde realmente más de ese segundo, se active el condicional
        // % Y así se sume nueva cuenta,
        if (heldTime >= 1f) {    
            // Only whole seconds are added. For example, heldTime 2.3 adds 2 and keeps 0.3 for
            // later.
            distancia += (int) heldTime;
            heldTime -= (int) heldTime;
        }

        // The text is optional. Without it the distance still counts.
        if (TextDistancia != null)  // % MUEVE TEXTO DE PUNTOS
        {
            TextDistancia.text = distanciaString + distancia.ToString();
        }

    }

    void EnviarDatos()
    {
         // The best value is kept only for the life of this component and is not loaded from a
         // save.
         if (distancia > distanciaMax4) {  // Mejor distancia
            distanciaMax4 = distancia;
            }   // Actualiza los datos en GPGS 
                // The score is reported even when it did not improve, to world 4's leaderboard
                // (the same kind of id as ScoreMundo1's), and the result is ignored.
                Social.ReportScore(distanciaMax4, "LEADERBOARD_ID_WORLD_4", (bool success) => { });
    }

}
