using UnityEngine;

/// <summary>
/// The room's chat: the voice messages recorded and sent.
/// </summary>
public class Network__Chat : MyBehaviour {
	public Manager mag;

	public _Voice _voice = new _Voice();
	public class _Voice {
		public Record record = new Record();
		public class Record {
			public bool active;
			public float timer;
			public readonly float time_Limit = 10f;
			public int position;
		}
	}

	public __Text _text = new __Text();
	public class __Text {
		public Time_Start time_Start = new Time_Start();
		public class Time_Start {
			public string message = "0:";
		}
	}

	public void Voice__Record__Start () {
		True(ref _voice.record.active);
		Zero(ref _voice.record.position);
	}

	public void Voice__Record__Stop () {
		False(ref _voice.record.active);
	}

	public void Voice__Record__Stop_And_Send () {
		Voice__Record__Stop();
	}
}
