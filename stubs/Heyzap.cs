// Stand-in for the Heyzap ads SDK: an interstitial prints one line naming it; start does nothing.
public static class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 0;

	public static void start(string publisherId, int options) {}
}

public static class HZInterstitialAd
{
	public static void show(string tag) => System.Console.WriteLine($"[Heyzap interstitial {tag}]");
}
