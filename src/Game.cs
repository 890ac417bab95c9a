/*
 * A [Serializable] holder of integer save fields (peces, scoreMax1 to scoreMax6, gatoEquipado and
 * gato0 to gato15), with one shared instance in the static field current that is created when the
 * class is first used.
 */
using System;
using UnityEngine;

[Serializable]
public class Game
{
    // % Datos que se guardarán, se agregan cuantas variables se vayan a requerir//

    public static Game current = new Game ();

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
}
