namespace ChartboostSDK
{
	/// <summary>
	/// CBLevelType - A list of CBLevelTypes.
	/// </summary>
	public enum CBLevelType
	{
		/// <summary>
		/// Numbering starts at 1, so the later members take the values 2 to 5 in declaration order.
		/// </summary>
		HIGHEST_LEVEL_REACHED = 1,
		CURRENT_AREA,
		CHARACTER_LEVEL,
		OTHER_SEQUENTIAL,
		OTHER_NONSEQUENTIAL
	}

	/// <summary>
	/// CBStatusBarBehavior - A list of behaviors for building interstitials with desired aggressiveness.
	/// </summary>
	public enum CBStatusBarBehavior
	{
		Ignore = 0,
		RespectButtons,
		Respect,
	}

	/// <summary>
	/// CBImpressionError - A list of CBImpressionError codes.
	/// </summary>
	public enum CBImpressionError
	{
		/// <summary>
		/// Every code has an explicit value, so reordering members keeps the numbers; 7 is not
		/// assigned.
		/// </summary>
		Internal = 0,
		InternetUnavailable = 1,
		TooManyConnections = 2,
		WrongOrientation = 3,
		FirstSessionInterstitialsDisabled = 4,
		NetworkFailure = 5,
		NoAdFound = 6,
		ImpressionAlreadyVisible = 8,
		NoHostActivity = 9,
		UserCancellation = 10,
		InvalidLocation = 11,
		VideoUnAvailable = 12,
		VideoIdMissing = 13,
		ErrorPlayingVideo = 14,
		InvalidResponse = 15,
		AssetsDownloadFailure = 16,
		ErrorCreatingView = 17,
		ErrorDisplayingView = 18
	}
}
