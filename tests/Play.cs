using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Starts the game as a player's launch does, in a folder of its own, and reaches the main scene's gameplay.
/// </summary>
public static class Play {
	public static Host Start (StringWriter Output = null, string Folder = null) {
		Host Host_ = new Host(Output ?? new StringWriter(), 1, Folder ?? Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString()));
		Host_.Frames(90);
		Host_.Command("touch");
		Host_.Frames(150);
		return Host_;
	}

	public static Manager Mag (Host Host_) {
		return ((Main__Manager)Host_.root).mag;
	}
}
