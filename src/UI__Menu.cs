using UnityEngine;

/// <summary>
/// The menu screen over the gameplay: a title, a close button and the page of the menu opened.
/// </summary>
public class UI__Menu : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public GameObject close_Obj;
	public GameObject[] title_Text_Objs;
	public UILabel[] title_Text_Labels;

	public UI__Menu__Get_Candy get_Candy;

	public _Close _close = new _Close();
	public class _Close {
		public readonly float obj_Position_X = 280f;
	}

	public World world = new World();
	public class World {
		[System.NonSerialized] public Texture2D data_Snapshot_Texture2D;

		public _New _new = new _New();
		public class _New {
			public Messages messages = new Messages();
			public class Messages {
				public string prepareing = "PREPARING A NEW WORLD";
			}
		}

		public Worlds worlds = new Worlds();
		public class Worlds {
			public __Text _text = new __Text();
			public class __Text {
				public Load load = new Load();
				public class Load {
					public string progress = "LOADING THE WORLD";
				}
			}
		}
	}

	public void Init_First () {
		PosSetX(close_Obj, _close.obj_Position_X * Global.layout.direction);
	}

	public void Init_Second () {
		Language_Active(title_Text_Objs, ref title_Text_Labels, _Language.font_Type.current);
	}
}
