/*
 * On Awake, reads the serialized rect's world corners, passes corner 0 (bottom-left) and corner 2
 * (top-right) through the main camera's ScreenToWorldPoint, and stores both points in game state.
 */
using UnityEngine;

namespace Custom.Scripts
{
    public class CharRectView : MonoBehaviour
    {
        [SerializeField]
        private RectTransform _rect;

        private void Awake()
        {
            Camera cam = Camera.main;

            Vector3[] corners = new Vector3[4];
            _rect.GetWorldCorners(corners);

            Vector3 bottomLeft = cam.ScreenToWorldPoint(corners[0]);
            Vector3 topRight = cam.ScreenToWorldPoint(corners[2]);

            Contexts.sharedInstance.gameStateC.SetCharRectComp(bottomLeft, topRight);
        }
    }
}
