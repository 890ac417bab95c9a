/*
 * Wraps a background vertically. Once it moves below minus its collider height, it jumps up by
 * twice that height.
 */
using UnityEngine;

public class RepeatingBackground : MonoBehaviour
{
    private BoxCollider2D m_backgroundCollider;
    private float m_BackgroundSize;

    // Use this for initialization
    private void Start()
    {
        m_backgroundCollider = GetComponent<BoxCollider2D>();
        m_BackgroundSize = m_backgroundCollider.size.y;
    }

    // Update is called once per frame
    private void Update()
    {
        if (transform.position.y < -m_BackgroundSize)
        {
            RepeateBackground();
        }
    }
    private void RepeateBackground()
    {
        // For example, with a height of 10, a background at y = -10.1 gets the offset (0, 20) and
        // lands at y = 9.9.
        Vector2 vector2BackgroundOffSet = new Vector2(0, m_BackgroundSize * 2f);
        transform.position = (Vector2)transform.position + vector2BackgroundOffSet;

    }
}
