using UnityEngine;

/// <summary>
/// The hub of the main scene: every part reaches the others through it as mag.X.
/// </summary>
public class Manager : MyBehaviour {
	public Main__Manager		main;
	public Init__Manager		init;
	public UI__Manager			ui;
	public Camera__Manager		camera;
	public Sound__Manager		sound;
	public Data__Manager		data;
	public Network__Multiplayer	multi;
	public Network__Manager		network;
	public Init__Database		db;
}
