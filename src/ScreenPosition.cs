/*
 * Nine screen anchors in a three-by-three grid, upper row first.
 */
using UnityEngine;

public enum ScreenPosition {
  
	UpperLeft,UpperMiddle,UpperRight,
	Left,Middle,Right,
		LowerLeft,LowerMiddle,LowerRight
}
