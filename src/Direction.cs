/// <summary>
/// Eight compass points in clockwise order, starting at north.
/// </summary>
public enum Direction { N, NE, E, SE, S, SW, W, NW }
