namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Specifies a user's gender.
    /// <para> Used by <see cref="AdRequest.Builder.SetGender"> </see>/ </para>
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is zero, so an unset Gender field reads as Unknown.
        /// </summary>
        Unknown = 0,
        Male = 1,
        Female = 2,
    }
}
