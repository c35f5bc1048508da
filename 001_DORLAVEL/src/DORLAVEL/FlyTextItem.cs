/*
 * Shows one floating text label. Inital places the label at a world point projected onto its
 * parent UI rect, then runs a move and a fade together over the same duration. When that sequence
 * ends, HideItem hands the object back to its pool. Text, size, colour and outline colour all come
 * from each call, so a pooled item carries nothing over between uses.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DORLAVEL
{
    public class FlyTextItem : MonoBehaviour
    {
        public Text text;
        
        public Outline outline;

        private Vector3 startPos;
        private Vector3 endPos;

        private vhPoolGo poolGo;
        
        public void Inital(string str, int size, Vector3 worldPos, Vector2 dir, float durationTime, Color color,
            Color outLineColor)
        {
            Vector2 pos;

            Vector3 screenPos = Camera.main.WorldToScreenPoint(worldPos);

            // The parent must be a RectTransform; the screen point from the main camera is mapped
            // into its local space through the UI camera.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(transform.parent as RectTransform,
                new Vector2(screenPos.x, screenPos.y), UI2D.Instance.uiCamera, out pos);

            startPos = pos;
            // The end point is the start shifted by dir in the parent's local units, e.g. start
            // (10,20) with dir (0,50) ends at (10,70).
            endPos = pos + dir;
            transform.localPosition = startPos;

            var moveTween = DOTween.To(
                () => transform.localPosition,
                x => transform.localPosition = x,
                endPos, durationTime).SetEase(Ease.OutQuint);

            text.color = color;

            var endColor = new Color(color.r, color.g, color.b, 0);
            var fadeTween = DOTween.To(
                () => text.color,
                x => text.color = x,
                endColor,durationTime);

            // Insert at time 0 makes the fade run alongside the move instead of after it, and both
            // end together before HideItem runs.
            DOTween.Sequence().Append(moveTween).Insert(0, fadeTween).OnComplete(HideItem).Play();
            
            this.text.text = str;
            this.text.fontSize = size;
            this.text.color = color;
            outline.effectColor = outLineColor;
        }

        /// <summary>
        /// 隐藏 Item
        /// </summary>
        public void HideItem()
        {
            if (poolGo == null)
            {
                poolGo = GetComponent<vhPoolGo>();
            }

            poolGo.ReturnGo();
        }
    }
}
