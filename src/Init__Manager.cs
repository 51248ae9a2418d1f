/*
 * Runs the main scene's startup as a step machine spread over frames. _Start numbers every _step
 * field in run order and starts at loading. Each frame _Update runs only the branch matching step
 * and moves step on when that part is done, so a step may last one frame or many. Table steps go
 * through Db__Run and wait on mag.db.Run, while the grid and tile display steps wait on their own
 * calls. Whenever step changes, the loading bar moves by the steps passed times Lines, and the end
 * step hands the scene to gameplay and clears active.
 */
using UnityEngine;

/// <summary>
/// The main scene's init steps, one or more frames each, with the loading panels showing their progress: a step is
/// worth as many units as the grid step makes lines, one a line.
/// </summary>
public class Init__Manager : MyBehaviour {
	public Manager mag;

	/// <summary>
	/// Set by _Start and cleared by the end step; while it is true, Main__Manager.Update runs
	/// nothing but _Update, and saving on pause or destroy waits for it to clear.
	/// </summary>
	[System.NonSerialized] public bool active;
	/// <summary>
	/// The id of the step running now; the branches in _Update compare it with the _step fields,
	/// and step++ relies on the next step having the next id.
	/// </summary>
	[System.NonSerialized] public int step;

	public _Step _step = new _Step();
	public class _Step {
		public int loading;
		public int resolution;
		public Db db = new Db();
		public int tile_Id;
		public int tile_Table;
		public int tile;
		public int grid;
		public int tile_Display;
		public int tile_Sprite;
		public int character;
		public int ui;
		public int data_Load;
		public int data_New;
		public int setup;
		public int player;
		public int graphic;
		public int end;

		/// <summary>
		/// The dressing catalogue: its ids, then a step a table in the order the tables need each other, then the
		/// default outfit.
		/// </summary>
		public class Db {
			public int dressing;
			public int eyes, eyes_Plus, eyes_Parts, brow, nose, face_Plus, beard, mouth, face;
			public int head, hat, body, foot;
			public int state__Common, state__Plus, handheld;
			public int color;
			public int dressing_Default;
		}
	}

	public _Text _text = new _Text();
	public class _Text {
		public string resolution = "RESOLUTION";
		public string grid = "GRID";
	}

	/// <summary>
	/// Order pre-increments Id, so these calls number the steps 0, 1, 2 in the order written:
	/// loading 0, resolution 1, dressing 2 and so on, up to end at 34. This order is the run order,
	/// since every branch moves on by step++; the order of the fields in _Step does not count.
	/// </summary>
	public void _Start () {
		int Id = -1;
		Order(ref Id, ref _step.loading);
		Order(ref Id, ref _step.resolution);
		Order(ref Id, ref _step.db.dressing);
		Order(ref Id, ref _step.db.eyes);
		Order(ref Id, ref _step.db.eyes_Plus);
		Order(ref Id, ref _step.db.eyes_Parts);
		Order(ref Id, ref _step.db.brow);
		Order(ref Id, ref _step.db.nose);
		Order(ref Id, ref _step.db.face_Plus);
		Order(ref Id, ref _step.db.beard);
		Order(ref Id, ref _step.db.mouth);
		Order(ref Id, ref _step.db.face);
		Order(ref Id, ref _step.db.head);
		Order(ref Id, ref _step.db.hat);
		Order(ref Id, ref _step.db.body);
		Order(ref Id, ref _step.db.foot);
		Order(ref Id, ref _step.db.state__Common);
		Order(ref Id, ref _step.db.state__Plus);
		Order(ref Id, ref _step.db.handheld);
		Order(ref Id, ref _step.db.color);
		Order(ref Id, ref _step.db.dressing_Default);
		Order(ref Id, ref _step.tile_Id);
		Order(ref Id, ref _step.tile_Table);
		Order(ref Id, ref _step.tile);
		Order(ref Id, ref _step.grid);
		Order(ref Id, ref _step.tile_Display);
		Order(ref Id, ref _step.tile_Sprite);
		Order(ref Id, ref _step.character);
		Order(ref Id, ref _step.ui);
		Order(ref Id, ref _step.data_Load);
		Order(ref Id, ref _step.data_New);
		Order(ref Id, ref _step.setup);
		Order(ref Id, ref _step.player);
		Order(ref Id, ref _step.graphic);
		Order(ref Id, ref _step.end);
		Set(ref step, _step.loading);
		True(ref active);
	}

	public void _Update () {
		// Step keeps the step this frame began with, so the progress update below can tell how
		// many steps were passed.
		int Step = step;
		// The loading bar's unit for one step: a display 20 wide and 12 high gives 32.
		int Lines = mag.tile.display_Size.width + mag.tile.display_Size.height;
		if (step == _step.loading) {
			mag.ui.loading.Init();
			mag.ui.loading.Progress__New(_step.end * Lines);
			step++;
		} else
		if (step == _step.resolution) {
			mag.camera.Init();
			step++;
		} else
		if (step == _step.db.dressing) {
			// The catalogue is static and read once a run: Init__Db__Dressing.Init drops the key table it reads.
			if (_Dressing._data_Key != null) {
				mag.db.dressing.Init();
				step++;
			} else {
				// Without the key table the whole catalogue is skipped: step jumps from dressing 2
				// to tile_Id 21, and the bar below gains (21 − 2) × Lines at once.
				Set(ref step, _step.db.dressing_Default + 1);
			}
		} else
		if (step == _step.db.eyes) {
			Db__Run(mag.db.dressing._face.eyes.Init, mag.db.dressing._face.eyes.Progress);
		} else
		if (step == _step.db.eyes_Plus) {
			Db__Run(mag.db.dressing._face.eyes_Plus.Init, mag.db.dressing._face.eyes_Plus.Progress);
		} else
		if (step == _step.db.eyes_Parts) {
			Db__Run(mag.db.dressing._face.eyes_Parts.Init, mag.db.dressing._face.eyes_Parts.Progress);
		} else
		if (step == _step.db.brow) {
			Db__Run(mag.db.dressing._face.brow.Init, mag.db.dressing._face.brow.Progress);
		} else
		if (step == _step.db.nose) {
			Db__Run(mag.db.dressing._face.nose.Init, mag.db.dressing._face.nose.Progress);
		} else
		if (step == _step.db.face_Plus) {
			Db__Run(mag.db.dressing._face.face_Plus.Init, mag.db.dressing._face.face_Plus.Progress);
		} else
		if (step == _step.db.beard) {
			Db__Run(mag.db.dressing._face.beard.Init, mag.db.dressing._face.beard.Progress);
		} else
		if (step == _step.db.mouth) {
			Db__Run(mag.db.dressing._face.mouth.Init, mag.db.dressing._face.mouth.Progress);
		} else
		if (step == _step.db.face) {
			Db__Run(mag.db.dressing._face.Init, mag.db.dressing._face.Progress);
		} else
		if (step == _step.db.head) {
			Db__Run(mag.db.dressing._head.Init, mag.db.dressing._head.Progress);
		} else
		if (step == _step.db.hat) {
			Db__Run(mag.db.dressing._hat.Init, mag.db.dressing._hat.Progress);
		} else
		if (step == _step.db.body) {
			Db__Run(mag.db.dressing._body.Init, mag.db.dressing._body.Progress);
		} else
		if (step == _step.db.foot) {
			Db__Run(mag.db.dressing._foot.Init, mag.db.dressing._foot.Progress);
		} else
		if (step == _step.db.state__Common) {
			Db__Run(mag.db.dressing._handheld.state__Common.Init, mag.db.dressing._handheld.state__Common.Progress);
		} else
		if (step == _step.db.state__Plus) {
			Db__Run(mag.db.dressing._handheld.state__Plus.Init, mag.db.dressing._handheld.state__Plus.Progress);
		} else
		if (step == _step.db.handheld) {
			Db__Run(mag.db.dressing._handheld.Init, mag.db.dressing._handheld.Progress);
		} else
		if (step == _step.db.color) {
			Db__Run(mag.db.dressing._color.Init, mag.db.dressing._color.Progress);
		} else
		if (step == _step.db.dressing_Default) {
			mag.db.dressing.Default();
			step++;
		} else
		if (step == _step.tile_Id) {
			mag.tile_Id.Init();
			step++;
		} else
		if (step == _step.tile_Table) {
			Db__Run(mag.tile_Table.Init, mag.tile_Table.Progress);
		} else
		if (step == _step.tile) {
			mag.tile.Init();
			step++;
		} else
		if (step == _step.grid) {
			// This branch never changes step itself; the step moves on only when Init_Run moves
			// it, and leaving grid adds nothing to the bar below.
			mag.grid.Init_Run();
		} else
		if (step == _step.tile_Display) {
			// Retried each frame until Init__Display returns true.
			if (mag.tile.Init__Display()) {
				step++;
			}
		} else
		if (step == _step.tile_Sprite) {
			mag.tile_Sprite.Init();
			step++;
		} else
		if (step == _step.character) {
			mag.bg.Init();
			mag.effect.Init();
			mag.character.Init();
			mag.objects.Init();
			step++;
		} else
		if (step == _step.ui) {
			mag.ui.Init_First();
			mag.network.Init();
			step++;
		} else
		if (step == _step.data_Load) {
			mag.data.Unlock__Load();
			mag.data.File__Load__Int(ref mag.bg.weather.id, mag.data.File__Path__Weather(mag.data._key.id.auto_Save));
			if (mag.data.Term__World__Exist(mag.data._key.id.auto_Save)) {
				mag.data.World__Load(mag.data._key.id.auto_Save);
				// A saved world is loaded and data_New is skipped, so step goes from data_Load
				// straight to setup and the bar gains 2 × Lines.
				step += 2;
			} else {
				step++;
			}
		} else
		if (step == _step.data_New) {
			mag.data.World__New();
			step++;
		} else
		if (step == _step.setup) {
			mag.ui.Init_Second();
			mag.bg.Init__Second();
			mag.ad.Init();
			step++;
		} else
		if (step == _step.player) {
			mag.player.Init();
			mag.guest.Init();
			step++;
		} else
		if (step == _step.graphic) {
			mag.graphic.Init();
			mag.grid.Enable();
			step++;
		} else
		if (step == _step.end) {
			mag.ui.loading.Out();
			mag.sound.Bgm__Gameplay__Fade(true);
			mag.main.State__Set(_State.gameplay.active);
			// step stays on end; with active false, the next frame runs the normal loop instead of
			// _Update.
			False(ref active);
		}
		if (step != Step) {
			// Moving past grid adds 0 here; every other change adds the steps passed times Lines.
			mag.ui.loading.Progress__Set(mag.ui.loading.progress + (Step == _step.grid ? 0 : (step - Step) * Lines));
		}
		// Runs every frame of init, whether or not step changed.
		mag.ui.loading.Flower__Run__Init();
	}

	/// <summary>
	/// The step moves on once its table's last row is read.
	/// </summary>
	void Db__Run (System.Action Init, System.Action Progress) {
		// mag.db.Run gets this table's Init and Progress on each frame the step lasts; step moves
		// only on the frame it returns true.
		if (mag.db.Run(Init, Progress)) { step++; }
	}
}
