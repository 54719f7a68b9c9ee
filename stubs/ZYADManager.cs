// Stand-in for the game's ad manager: shows no ads; prints when it is started and counts it in Inits.
using System;

public class ZYADManager {
	public static ZYADManager instance = new ZYADManager();
	public int Inits;

	public void Init() {
		Inits++;
		Console.WriteLine("ZYADManager: Init");
	}
}
