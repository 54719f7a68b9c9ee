/*
 * Checks that starting the game twice tells analytics and starts ads only once, and that Android
 * gets its own key and store. Parallel runs are off because the tests share static state.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests {
	[Fact]
	public void FirstStartStartsAnalyticsAndAdsOnce() {
		Application.platform = RuntimePlatform.LinuxPlayer;
		Umeng.Analytics.Told.Clear();
		new GameObject().AddComponent<InitGame>().gameObject.SendMessage("Start");
		new GameObject().AddComponent<InitGame>().gameObject.SendMessage("Start");
		Assert.Equal(new[] { "StartWithAppKeyAndChannelId YOUR_IOS_APP_KEY App Store", "UpdateOnlineConfig", "SetLogEnabled False", "StartLevel Start" }, Umeng.Analytics.Told);
		Assert.Equal(1, ZYADManager.instance.Inits);
	}

	[Fact]
	public void AndroidUsesAndroidKeyAndGooglePlay() {
		Application.platform = RuntimePlatform.Android;
		Umeng.Analytics.Told.Clear();
		UMengManger.inter.Init();
		// Set back before the assert, so a failed assert cannot leave Android set for other tests.
		Application.platform = RuntimePlatform.LinuxPlayer;
		Assert.Equal("StartWithAppKeyAndChannelId YOUR_ANDROID_APP_KEY Google Play", Umeng.Analytics.Told[0]);
	}
}
