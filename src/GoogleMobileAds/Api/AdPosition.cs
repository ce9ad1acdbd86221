namespace GoogleMobileAds.Api
{
    /// <summary> Enumerates the possible positions of a BannerView. </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Values are explicit integers; renumbering changes what a stored or passed int means.
        /// </summary>
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5,
        Center = 6,
    }
}
