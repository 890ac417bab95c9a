using UnityEngine;

/// <summary>
/// Scrolls the background texture at a constant rate to animate the menu.
/// </summary>
public class MenuBackground : MonoBehaviour {
    Material material;
    Vector2 offset;
    public float xVelocity;
    public float yVelocity;

    void Awake () {
        // Renderer.material gives this object its own copy of the material, so the scrolling does
        // not affect other objects that share it.
        material = GetComponent<Renderer> ().material;
    }

    // Use this for initialization
    void Start () {
    
        // The velocities are read only once at start, so changing them in the Inspector later has
        // no effect.
        offset = new Vector2(xVelocity, yVelocity);
    }
	
    // Update is called once per frame
    void Update () {
        // Multiplying by deltaTime makes the speed units per second; for example, with xVelocity
        // at 0.1 the texture moves 0.1 every second at any frame rate.
        material.mainTextureOffset += offset * Time.deltaTime;
    }
}
