// Stand-in for the StartApp ads SDK: the calls that show an ad print one line naming it; the others do nothing.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public enum BannerType { THREED }
		public enum BannerPosition { TOP, BOTTOM }

		public static void init() {}
		public static void loadAd() {}
		public static void showAd() => Console.WriteLine("[StartApp ad]");
		public static void addBanner(BannerType type, BannerPosition position) => Console.WriteLine($"[StartApp {type} banner at {position}]");
		public static void removeBanner(BannerPosition position) {}
	}
}
