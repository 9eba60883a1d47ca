/*
 * Converts tile coordinates to world positions by dividing tile pixel sizes by a fixed 100 pixels
 * per unit.
 */
using UnityEngine;

namespace Custom.Sources
{
	public static class IntVector2Extensions
	{
		public static Vector2 TileCoordToWorldPos(this IntVector2 tileCoord, int tilePixelsW, int tilePixelsH)
		{
			var ppu = 100f;
			var tileW = tilePixelsW / ppu;
			var tileH = tilePixelsH / ppu;

			return new Vector2(tileW * tileCoord.X, tileH * tileCoord.Y);
        }


        public static Vector2 TileCoordToWorldPosCenter(this IntVector2 tileCoord, int tilePixelsW, int tilePixelsH)
		{
			var ppu = 100f;
			var tileW = tilePixelsW / ppu;
			var tileH = tilePixelsH / ppu;

			// Adds half a tile to reach the tile's centre; for example, 64-pixel tiles at (2,3)
			// give (1.6, 2.24).
			return new Vector2(tileW * tileCoord.X + tileW / 2f, tileH * tileCoord.Y + tileH / 2f);
        }
	}
}
