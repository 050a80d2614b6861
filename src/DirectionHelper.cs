/*
 * Maps compass directions to 2D offsets: GetDirections lazily lists them clockwise from north,
 * optionally skipping the diagonals, and FromDirection turns each one into a one-step vector.
 */
using System.Collections.Generic;
using UnityEngine;

public static class DirectionHelper {
    /// <summary>
    /// With diagonal false this yields only N, E, S and W, still in clockwise order.
    /// </summary>
    public static IEnumerable<Direction> GetDirections(bool diagonal = true) {
        yield return Direction.N;
        if (diagonal) { yield return Direction.NE; }
        yield return Direction.E;
        if (diagonal) { yield return Direction.SE; }
        yield return Direction.S;
        if (diagonal) { yield return Direction.SW; }
        yield return Direction.W;
        if (diagonal) { yield return Direction.NW; }
    }
    
    public static Vector2 FromDirection(Direction direction) {
        switch (direction) {
            case Direction.N: return Vector2.up;
            // Diagonals are not normalized, so NE is (1, 1) with a length of about 1.414, while
            // straight directions have a length of 1.
            case Direction.NE: return Vector2.up + Vector2.right;
            case Direction.E: return Vector2.right;
            case Direction.SE: return -Vector2.up + Vector2.right;
            case Direction.S: return -Vector2.up;
            case Direction.SW: return -Vector2.up + -Vector2.right;
            case Direction.W: return -Vector2.right;
            case Direction.NW: return Vector2.up + -Vector2.right;
            // Any value outside the eight named directions gives no movement.
            default: return Vector2.zero;
        }
    }
}
