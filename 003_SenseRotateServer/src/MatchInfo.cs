namespace Sense.RotateServer
{
    /// <summary>
    /// Matching parameters of one LED type, kept in matchParams.xml and edited in RotateForm's grid.
    /// Angles are in degrees (angleEnd is the extent of the search from angleStart) and minScore is
    /// a percentage; the defaults search a full turn.
    /// </summary>
    public class MatchInfo
    {
        public double angleStart { get; set; } = 0;
        public double angleEnd { get; set; } = 360;
        public double minScore { get; set; } = 70;
        public double overLap { get; set; } = 0.5;
        public int numLevels { get; set; } = 0;
        public double greediness { get; set; } = 0.9;
    }
}
