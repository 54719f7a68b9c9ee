/*
 * Two vertical placements: TOP is 0 and so the default, BOTTOM is 1.
 */
using UnityEngine;

public enum iAdGravity {
	TOP,
	BOTTOM
}
