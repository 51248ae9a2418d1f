using UnityEngine;

/// <summary>
/// The room's chat: a voice message is recorded from the microphone, up to its time limit, and sent to the others in
/// the room, whose phones play it as it arrives.
/// </summary>
public class Network__Chat : MyBehaviour {
	public Manager mag;

	public _Voice _voice = new _Voice();
	public class _Voice {
		public readonly int frequency = 8000;

		public Record record = new Record();
		public class Record {
			public bool active;
			public float timer;
			public readonly float time_Limit = 10f;
			public int position;
			public AudioClip clip;
		}

		public AudioClip receive;
	}

	public __Text _text = new __Text();
	public class __Text {
		public Time_Start time_Start = new Time_Start();
		public class Time_Start {
			public string message = "0:";
		}
	}

	public void Voice__Record__Start () {
		Set(ref _voice.record.clip, Microphone.Start(null, false, (int)_voice.record.time_Limit, _voice.frequency));
		Zero(ref _voice.record.position);
		True(ref _voice.record.active);
	}

	public void Voice__Record__Stop () {
		Set(ref _voice.record.position, Microphone.GetPosition(null));
		Microphone.End(null);
		False(ref _voice.record.active);
	}

	/// <summary>
	/// Sends what was recorded, where anything was.
	/// </summary>
	public void Voice__Record__Stop_And_Send () {
		Voice__Record__Stop();
		if (_voice.record.position > 0) {
			float[] Samples = new float[_voice.record.position];
			_voice.record.clip.GetData(Samples, 0);
			foreach (Player Player_ in PhotonNetwork.otherPlayers) {
				PhotonNetwork.RPC("Receive__Voice", Player_, Samples, _voice.frequency);
			}
		}
	}

	public void Receive__Voice (float[] Samples, int Frequency) {
		Set(ref _voice.receive, AudioClip.Create("Voice", Samples.Length, 1, Frequency, false));
		_voice.receive.SetData(Samples, 0);
		_Sound.Play(_Sound._id.se.voice, 1f, false);
	}
}
