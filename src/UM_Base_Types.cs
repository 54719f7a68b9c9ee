/*
 * Connection states with explicit values, plus ad engine choices for iOS and WP8.
 */
using UnityEngine;

public enum UM_ConnectionState {
	UNDEFINED 	= 0,
	CONNECTING 	= 1,
	CONNECTED 	= 2,
	DISCONNECTED = 3
}




public enum UM_IOSAdEngineOprions {
	iAdAppNetwork,
	GoogleMobileAd
}

public enum UM_WP8AdEngineOprions {
	GoogleMobileAd
}
