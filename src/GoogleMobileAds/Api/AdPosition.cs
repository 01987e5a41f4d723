namespace GoogleMobileAds.Api
{
  /// <summary>
  /// Enum that determines how you want to position your ad.
  /// </summary>
  public enum AdPosition
  {
    /// <summary>
    /// Top is the first member, so it is the enum's default value.
    /// </summary>
    Top,
    Bottom,
    TopLeft,
    TopRight,
    BottomLeft,
    BottomRight
  }
}
