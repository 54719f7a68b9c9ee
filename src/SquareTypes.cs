/*
 * Square kinds; NONE is value 0, so it is the default.
 */
using UnityEngine;

public enum SquareTypes{

	NONE,EMPTY,BLOCK,WIREBLOCK,SOLIDBLOCK,DOUBLEBLOCK,UNDESTROYABLE,THRIVING

}
