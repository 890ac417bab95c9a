/*
 * Turns a held pointer into a repeating event: between pointer down and pointer up, Update invokes
 * OnHold once per frame, so the repeat rate follows the frame rate.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class UI_HoldButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{

    public UnityEvent OnHold;

	bool IsHolding;

    public void OnPointerDown(PointerEventData eventData)
    {
        IsHolding = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        IsHolding = false;
    }

    void Update()
    {
        if (IsHolding)
        {
            OnHold.Invoke();
        }
    }

}
