/*
 * Tests whether a 2D point lies inside a triangle, using barycentric coordinates taken relative to
 * vertex c.
 */
using UnityEngine;

namespace Assets.Scripts
{
    public static class JEMathHelper
    {
        public static bool PointInTri(Vector2 a, Vector2 b, Vector2 c, Vector2 p)
        {
            Vector2 d1 = (b - c);
            Vector2 d2 = (a - c);
            Vector2 d3 = (p - c);

            float dot00 = Vector2.Dot(d1, d1);
            float dot01 = Vector2.Dot(d1, d2);
            float dot02 = Vector2.Dot(d1, d3);
            float dot11 = Vector2.Dot(d2, d2);
            float dot12 = Vector2.Dot(d2, d3);

            float invDenom = (1 / (dot00 * dot11 - dot01 * dot01));
            float u = (dot11 * dot02 - dot01 * dot12) * invDenom;
            float v = (dot00 * dot12 - dot01 * dot02) * invDenom;

            // u weights b - c and v weights a - c. The strict comparisons make points exactly on
            // an edge or vertex return false.
            return u > 0 && v > 0 && (u + v) < 1;
        }
    }
}
