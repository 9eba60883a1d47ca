/*
 * Display helpers that build a UI sprite from a whole texture and scale a sprite to fill an
 * orthographic camera's view.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Custom.Scripts
{
    public static class ExtensionsImage
    {
        public static void SetSprite(this Image image, Texture2D texture, float pivotX = 0.5f, float pivotY = 0.5f)
        {
            var rect = new Rect(0, 0, texture.width, texture.height);
            // Creates a new Sprite on each call; the pivot is normalized, so 0.5,0.5 is the
            // centre.
            image.sprite = Sprite.Create(texture, rect, new Vector2(pivotX, pivotY));
        }
        
        public static void StretchToFitScreen(this SpriteRenderer sr, Camera cam, Transform transform)
        {
            var viewSizeY = cam.orthographicSize * 2f;
            // With orthographic size 5 on 1920×1080, the view is 10 by about 17.8 units; a 2×1
            // unit sprite scales by about 8.9 and 10, so its aspect is not kept.
            var viewSizeX = viewSizeY / Screen.height * Screen.width;
            var spriteSizeX = viewSizeX / sr.sprite.bounds.size.x;
            var spriteSizeY = viewSizeY / sr.sprite.bounds.size.y;
         
            transform.localScale = new Vector3(spriteSizeX, spriteSizeY, 1);
        }
    }
}
