namespace Welvatia.FusionToolkit.FusionTrackBar
{
    public enum TrackBarItemState
    {
        Normal,
        Hot,
        Active,
        Disabled
    }
}
