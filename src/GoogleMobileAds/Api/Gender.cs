namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Constants that specify supported genders. Use GetValue to convert to a string value.
    /// </summary>
    public enum Gender
    {
		/// <summary>
		/// Unknown is the first member, so an unset Gender defaults to it.
		/// </summary>
		Unknown,
        Male,
        Female
    }
}
