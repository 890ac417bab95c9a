using UnityEngine;

/// <summary>
/// Moves the side borders down by speed on every frame. speed is in units per frame, not per
/// second, and ScoreMundo1 sets it. A RepeatingBackground on the same object wraps it around.
/// </summary>
public class Bordes : MonoBehaviour
{
    public float speed;

    void Update()
    {
        transform.position = transform.position - new Vector3(0, speed, 0);
    }
}
