/*
 * Holds a public reference to each subsystem of the scene and nothing else. The class has no
 * methods and assigns none of these fields, so each stays null until it is set from outside, and
 * other parts reach them through this one object, as UI__Loading and UI__Manager do through mag.
 */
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
	public Init__Db__Tile__Id	tile_Id;
	public Init__Db__Tile		tile_Table;
	public Tile__Manager		tile;
	public Network__Multiplayer	multi;
	public Network__Manager		network;
	/// <summary>
	/// ads and ad are two separate fields of different types, and each has to be assigned on its
	/// own.
	/// </summary>
	public Ads					ads;
	public Ad_Manager			ad;
	public Init__Database		db;
	public Tile_Sprite__Manager	tile_Sprite;
	public Graphic__Manager		graphic;
	public Grid__Manager		grid;
	public Converter__Manager	converter;
	public Background__Manager	bg;
	public Physics__Manager		physics;
	public Player__Manager		player;
	public Objects__Manager		objects;
	public Character__Manager	character;
	public Dressing__Manager	dressing;
	public Effect__Manager		effect;
	public Player__Input		input;
	public Guest__Manager		guest;
	public Tutorial__Manager	tutorial;
}
