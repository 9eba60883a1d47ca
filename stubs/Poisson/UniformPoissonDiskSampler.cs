// Stand-in for the third-party Poisson-disk sampler the game used (not served): written anew,
// Bridson's algorithm with a background grid, random numbers from UnityEngine.Random.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Poisson
{
    public static class UniformPoissonDiskSampler
    {
        // Candidates tried around an active point before it is retired.
        private const int CandidatesPerPoint = 30;

        // Largest background grid allowed.
        private const long MaxCells = 50_000_000;

        /// <summary>
        /// A Poisson-disk sample of the rectangle between min and max (edges included): every
        /// point lies inside it, no two points are closer than minimumDistance, and no more point
        /// fits next to any point already placed (within its 30 tries).
        /// </summary>
        public static List<Vector2> SampleRectangle(Vector2 min, Vector2 max, float minimumDistance)
        {
            if (!(minimumDistance > 0f))
                throw new ArgumentOutOfRangeException(nameof(minimumDistance), minimumDistance,
                    "The minimum distance must be a positive number.");

            float minX = Math.Min(min.x, max.x);
            float maxX = Math.Max(min.x, max.x);
            float minY = Math.Min(min.y, max.y);
            float maxY = Math.Max(min.y, max.y);
            double width = (double)maxX - minX;
            double height = (double)maxY - minY;
            double r = minimumDistance;
            double rSquared = r * r;

            // A cell's diagonal is just under r, so a cell holds one point at most.
            double cellSize = r / Math.Sqrt(2.0) * 0.999;
            int columns = GridCount(width, cellSize);
            int rows = GridCount(height, cellSize);
            if ((long)columns * rows > MaxCells)
                throw new ArgumentOutOfRangeException(nameof(minimumDistance), minimumDistance,
                    "The minimum distance is too small for the rectangle.");
            // Index into points per cell, -1 when empty.
            var grid = new int[columns * rows];
            for (int i = 0; i < grid.Length; i++)
                grid[i] = -1;

            var points = new List<Vector2>();
            var active = new List<int>();

            int Column(float x) => Math.Min(columns - 1, Math.Max(0, (int)((x - (double)minX) / cellSize)));
            int Row(float y) => Math.Min(rows - 1, Math.Max(0, (int)((y - (double)minY) / cellSize)));

            void Place(Vector2 p)
            {
                points.Add(p);
                active.Add(points.Count - 1);
                grid[Row(p.y) * columns + Column(p.x)] = points.Count - 1;
            }

            bool FarEnough(Vector2 p)
            {
                int c = Column(p.x);
                int row = Row(p.y);
                // r spans less than two cells of size r/sqrt(2) * 0.999.
                for (int j = Math.Max(0, row - 2); j <= Math.Min(rows - 1, row + 2); j++)
                {
                    for (int i = Math.Max(0, c - 2); i <= Math.Min(columns - 1, c + 2); i++)
                    {
                        int other = grid[j * columns + i];
                        if (other < 0)
                            continue;
                        double dx = (double)p.x - points[other].x;
                        double dy = (double)p.y - points[other].y;
                        if (dx * dx + dy * dy < rSquared)
                            return false;
                    }
                }
                return true;
            }

            Place(new Vector2(UnityEngine.Random.Range(minX, maxX), UnityEngine.Random.Range(minY, maxY)));

            while (active.Count > 0)
            {
                int slot = Math.Min(active.Count - 1, (int)(UnityEngine.Random.Range(0f, 1f) * active.Count));
                Vector2 origin = points[active[slot]];
                bool placed = false;

                for (int k = 0; k < CandidatesPerPoint; k++)
                {
                    // Uniform over the area of the annulus between r and 2r around origin.
                    double angle = UnityEngine.Random.Range(0f, 1f) * 2.0 * Math.PI;
                    double distance = Math.Sqrt(rSquared + UnityEngine.Random.Range(0f, 1f) * 3.0 * rSquared);
                    // A rectangle flat on one axis is a segment: candidates are laid onto it.
                    var candidate = new Vector2(
                        width == 0.0 ? minX : (float)(origin.x + distance * Math.Cos(angle)),
                        height == 0.0 ? minY : (float)(origin.y + distance * Math.Sin(angle)));

                    // Written so that a NaN coordinate counts as outside.
                    if (!(candidate.x >= minX && candidate.x <= maxX && candidate.y >= minY && candidate.y <= maxY))
                        continue;
                    if (!FarEnough(candidate))
                        continue;

                    Place(candidate);
                    placed = true;
                    break;
                }

                if (!placed)
                {
                    // Retire the point: swap it with the last active one and drop it.
                    active[slot] = active[active.Count - 1];
                    active.RemoveAt(active.Count - 1);
                }
            }

            return points;
        }

        private static int GridCount(double length, double cellSize)
        {
            // One more cell than whole cells fit, so a point on the far edge has a cell too.
            double cells = Math.Floor(length / cellSize) + 1.0;
            return cells > MaxCells ? (int)MaxCells : Math.Max(1, (int)cells);
        }
    }
}
