/*
 * Four target kinds, numbered 0 to 3 in declaration order.
 */
using UnityEngine;

public enum Target { 

	SCORE,COLLECT,INGREDIENT,BLOCKS 
}
