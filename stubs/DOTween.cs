// Stand-in for DOTween (DG.Tweening): DOAnchorPos moves a RectTransform's anchoredPosition to the
// target over the duration, evenly, advanced by the player loop frame by frame.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTweenModuleUI
    {
        public static void DOAnchorPos(this RectTransform target, Vector2 endValue, float duration)
        {
            var from = target.anchoredPosition;
            var elapsed = 0f;
            PlayerLoop.tweens.Add(() =>
            {
                elapsed += Time.deltaTime;
                target.anchoredPosition = from + (endValue - from) * Math.Min(1, elapsed / duration);
                return elapsed >= duration;
            });
        }
    }
}
