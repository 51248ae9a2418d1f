/*
 * Runs a Host on the console output, passes each line read from standard input to it as a command,
 * and at end of input broadcasts OnApplicationPause with true.
 */
using System;

public static class Program {
	public static void Main() {
		Host Host_ = new Host(Console.Out);
		string Line;
		while ((Line = Console.ReadLine()) != null) {
			Host_.Command(Line);
		}
		UnityEngine.Engine.Broadcast("OnApplicationPause", true);
	}
}
