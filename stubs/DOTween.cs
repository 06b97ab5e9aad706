// Stand-in for DOTween (DG.Tweening), which runs only inside Unity: its tweens run in the
// stand-in's frame loop.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        // Moves localPosition evenly from where it is to endValue over duration; 0 puts it there at once.
        public static void DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping)
        {
            if (duration <= 0f)
            {
                target.localPosition = endValue;
                return;
            }
            var start = target.localPosition;
            var elapsed = 0f;
            Engine.EachFrame(() =>
            {
                if (!target)
                    return true;
                elapsed += Time.deltaTime;
                target.localPosition = elapsed >= duration ? endValue : Vector3.Lerp(start, endValue, elapsed / duration);
                return elapsed >= duration;
            });
        }
    }
}
