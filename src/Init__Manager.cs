using UnityEngine;

/// <summary>
/// The main scene's init steps, one or more frames each, with the loading panels showing their progress.
/// </summary>
public class Init__Manager : MyBehaviour {
	public Manager mag;

	[System.NonSerialized] public bool active;
	[System.NonSerialized] public int step;

	public _Step _step = new _Step();
	public class _Step {
		public int loading;
		public int resolution;
		public int tile_Id;
		public int tile_Table;
		public int tile;
		public int ui;
		public int data_Load;
		public int data_New;
		public int setup;
		public int end;
	}

	public _Text _text = new _Text();
	public class _Text {
		public string resolution = "RESOLUTION";
		public string grid = "GRID";
	}

	public void _Start () {
		int Id = -1;
		Order(ref Id, ref _step.loading);
		Order(ref Id, ref _step.resolution);
		Order(ref Id, ref _step.tile_Id);
		Order(ref Id, ref _step.tile_Table);
		Order(ref Id, ref _step.tile);
		Order(ref Id, ref _step.ui);
		Order(ref Id, ref _step.data_Load);
		Order(ref Id, ref _step.data_New);
		Order(ref Id, ref _step.setup);
		Order(ref Id, ref _step.end);
		Set(ref step, _step.loading);
		True(ref active);
	}

	public void _Update () {
		int Step = step;
		if (step == _step.loading) {
			mag.ui.loading.Init();
			mag.ui.loading.Progress__New(_step.end);
			step++;
		} else
		if (step == _step.resolution) {
			mag.camera.Init();
			step++;
		} else
		if (step == _step.tile_Id) {
			mag.tile_Id.Init();
			mag.tile_Table.Init();
			step++;
		} else
		if (step == _step.tile_Table) {
			if (mag.tile_Table.Progress()) {
				step++;
			}
		} else
		if (step == _step.tile) {
			mag.tile.Init();
			step++;
		} else
		if (step == _step.ui) {
			mag.ui.Init_First();
			mag.network.Init();
			step++;
		} else
		if (step == _step.data_Load) {
			if (mag.data.Term__World__Exist(mag.data._key.id.auto_Save)) {
				mag.data.World__Load(mag.data._key.id.auto_Save);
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
			mag.ad.Init();
			step++;
		} else
		if (step == _step.end) {
			mag.ui.loading.Out();
			mag.main.State__Set(_State.gameplay.active);
			False(ref active);
		}
		if (step != Step) {
			mag.ui.loading.Progress__Set(step);
		}
		mag.ui.loading.Flower__Run__Init();
	}
}
