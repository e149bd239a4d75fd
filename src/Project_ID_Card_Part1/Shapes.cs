using System;

namespace Project_ID_Card_Part1
{
    /// <summary>The strokes of a hand-drawn signature, stored with the design.</summary>
    [Serializable]
    public class Shapes
    {
    }
}
