using System;
using System.IO;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
public class Scratch {
	readonly ITestOutputHelper o;
	public Scratch (ITestOutputHelper o) { this.o = o; }
	const string I = "press Player__Input.";
	[Fact]
	public void Chain () {
		Host h = Play.Start();
		Manager mag = Play.Mag(h);
		Func<int,int,string> At = (x,y) => { string s=""; for (int d=0; d<_Tile.depth.number; d++) { int id = mag.tile.tiles[x,y,d].id; if (id!=0) s += _Tile.tiles[id].data_Name+"@"+d+" "; } return s; };
		Func<string> Hand = () => _Dressing._commons[_Dressing._type.handheld][mag.player.dressing_Id[_Dressing._type.handheld]].data_Name;
		o.WriteLine("player " + mag.player.phy.position.tile + " dir " + mag.player.phy.direction);
		mag.tile.change.Add(new Vector2(101, 50), _Tile.id.nature._object.flower.single.yellow, "");
		mag.tile.change.Add(new Vector2(99, 50), _Tile.id.home.garden.potting.orange_A, "");
		h.Frames(2);
		h.Command(I + "Down__Began"); h.Command(I + "Action__Began");
		o.WriteLine("1 state " + mag.player.state + " 101:" + At(101,50) + " hand " + Hand());
		h.Command("hold Player__Input.Down__Stationary 10");
		o.WriteLine("state " + mag.player.state + " squat " + mag.character.state._id.squat.standard);
		o.WriteLine(string.Join(",", Directory.GetFiles(Application.persistentDataPath, "*", SearchOption.AllDirectories)));
		h.Frames(2);
		h.Command(I + "Left__Began"); h.Command(I + "Down__Began"); h.Command(I + "Action__Began");
		o.WriteLine("2 99:" + At(99,50) + " hand " + Hand());
		h.Command("hold Player__Input.Down__Stationary 10");
		h.Command(I + "Action__Began");
		o.WriteLine("3 99:" + At(99,50) + " hand " + Hand());
		h.Command("hold Player__Input.Down__Stationary 10");
		h.Frames(2);
		h.Command(I + "Right__Began"); h.Command(I + "Down__Began"); h.Command(I + "Action__Began");
		o.WriteLine("4 101:" + At(101,50) + " hand " + Hand());
		h.Frames(10);
		mag.tile.change.Add(new Vector2(99, 50), _Tile.id.home.garden.hide.watering_Can.red.left, "");
		o.WriteLine("99:" + At(99,50));
		h.Command(I + "Left__Began"); h.Command(I + "Down__Began"); h.Command(I + "Action__Began");
		o.WriteLine("5 99:" + At(99,50) + " hand " + Hand());
		h.Frames(10);
		mag.tile.change.Add(new Vector2(99, 50), _Tile.id.nature.element.fire.orange.middle, "");
		h.Command(I + "Action__Began");
		o.WriteLine("6 state " + mag.player.state + " " + mag.character.state._id.watering);
		h.Frames(10);
		o.WriteLine("6 99:" + At(99,50) + " state " + mag.player.state);
		foreach (var e in Engine.errors) o.WriteLine(e.ToString());
	}
}
