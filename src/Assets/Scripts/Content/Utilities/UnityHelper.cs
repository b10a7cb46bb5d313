using UnityEngine;

/// <summary>
/// Helper methods for Unity classes
/// </summary>
public class UnityHelper
{
    /// <summary>
    /// Converts an RVO2#.Vector2 to a UnityEngine.Vector3.
    /// In the Vector3, x is set as the RVO2 x-coordinate, z is set as the RVO2 y-coordinate, and y is left as 0.
    /// </summary>
    public static Vector3 Vector3(RVO.Vector2 v)
    {
        // For example, RVO (2, 5) becomes (2, 0, 5); height is always zero.
        return new Vector3(v.x(), 0, v.y());
    }
}
