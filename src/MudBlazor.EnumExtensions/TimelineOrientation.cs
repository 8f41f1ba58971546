namespace MudBlazor
{
    /// <summary>
    /// Specifies the orientation of a timeline.
    /// </summary>
    public enum TimelineOrientation
    {
        /// <summary>
        /// The timeline is styled vertically.
        /// </summary>
        Vertical,

        /// <summary>
        /// The timeline is styled horizontally.
        /// </summary>
        Horizontal,
    } // enum TimelineOrientation
} // namespace MudBlazor
