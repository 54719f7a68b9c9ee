/*
 * Lazily creates a singleton component that survives scene loads, then starts Umeng analytics with
 * a platform-chosen key and channel, fetches online config, silences logging and marks the "Start"
 * level.
 */
using UnityEngine;

public class UMengManger : MonoBehaviour {
	
	static UMengManger _inter;
	string androidID="YOUR_ANDROID_APP_KEY";
	string iosID="YOUR_IOS_APP_KEY";
	public static UMengManger inter{
		get{
			if(_inter==null)
			{
				GameObject g=new GameObject();
				g.AddComponent<UMengManger>();
				DontDestroyOnLoad(g);
				_inter=g.GetComponent<UMengManger>();
			}
			return _inter;
		}
	}

	public void Init(){
		string appid=iosID;
		string channelID="App Store";
		// Only Android swaps in its key and channel; every other platform, editor included, keeps
		// the iOS values.
		if(Application.platform==RuntimePlatform.Android){
			appid=androidID;
			channelID="Google Play";
		}
		Umeng.Analytics.StartWithAppKeyAndChannelId(appid,channelID);
		Umeng.Analytics.UpdateOnlineConfig();
		Umeng.Analytics.SetLogEnabled(false);
		Umeng.GA.StartLevel("Start");
	}

	void Update () {
	
	}
}
