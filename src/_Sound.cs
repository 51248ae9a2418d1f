/*
 * Numbers every sound effect and then every piece of music in one sequence, and keeps one Source
 * record per number: whether it plays, whether it loops, how often it was started and at what
 * volume. Init must run first, because it builds the sources array that Play, Stop, Fade and
 * _Update index by those numbers. Play and Stop change a source at once. Fade only arms a timed
 * change, which _Update carries out one call at a time.
 */
using UnityEngine;

public static class _Sound {
	public static _Id _id = new _Id();
	public class _Id {
		public Se se = new Se();
		public class Se {
			public int tile_Add;
			public int tap;

			public int clock_Pendulum;
			public int cooker;
			public int exhaust_Fan;
			public int fan;
			public int fire_Burn;
			public int gear;
			public int microwave;
			public int washer;
			public int swing;
			public int flush_Toilet;
			public int inertia_Ball;
			public int climb;
			public int trigger;

			public Penguin_Trap penguin_Trap = new Penguin_Trap();
			public class Penguin_Trap {
				public int ice_Cube_Appear;
				public int ice_Cube_Hit;
				public int penguin_Fall;
				public int penguin_Fly;
			}

			public int rain_Small;
			public int rain_Large;
			public int thunder;
			public int pick;
			public int fart;
			public int clapping;
			public int ball;
			public int button_Switch;
			public Slap slap = new Slap();
			public class Slap {
				public int brandish;
				public int hit;
			}
			public int voice;

			/// <summary>
			/// The instruments' notes: a melodic one's five keys in each of its three tones (lower, middle, upper), a
			/// drum kit's pieces, the temple block, the taiko's middle (dong) and rim (ka).
			/// </summary>
			public Instrument instrument = new Instrument();
			public class Instrument {
				public int[] piano = new int[15];
				public int[] vibraphone = new int[15];
				public int[] trumpet = new int[15];
				public Drum_Kit drum_Kit = new Drum_Kit();
				public class Drum_Kit {
					public int hi_Hats, crash, snare, floor, ride;
				}
				public int temple_Block;
				public Taiko taiko = new Taiko();
				public class Taiko {
					public int dong, ka;
				}
			}
		}

		public Bgm bgm = new Bgm();
		public class Bgm {
			public int title;
			public int gameplay;
		}
	}

	public static Source[] sources;
	public class Source {
		public bool is_Playing;
		public bool loop;
		public int count;
		public float volume;

		public Fade_ fade = new Fade_();
		public class Fade_ {
			public bool is_Active;
			public float timer;
			public float time;
			public float from;
			public float to;
			public bool stop;
		}
	}

	public static void Init () {
		// Id starts at -1 and is passed through every call in turn, so its final value plus one
		// sizes sources. Music must stay last: Term_Bgm treats any id from bgm.title up as music,
		// so new effects belong before it.
		int Id = -1;
		MyBehaviour.Order(ref Id, ref _id.se.tile_Add);
		MyBehaviour.Order(ref Id, ref _id.se.tap);
		MyBehaviour.Order(ref Id, ref _id.se.clock_Pendulum);
		MyBehaviour.Order(ref Id, ref _id.se.cooker);
		MyBehaviour.Order(ref Id, ref _id.se.exhaust_Fan);
		MyBehaviour.Order(ref Id, ref _id.se.fan);
		MyBehaviour.Order(ref Id, ref _id.se.fire_Burn);
		MyBehaviour.Order(ref Id, ref _id.se.gear);
		MyBehaviour.Order(ref Id, ref _id.se.microwave);
		MyBehaviour.Order(ref Id, ref _id.se.washer);
		MyBehaviour.Order(ref Id, ref _id.se.swing);
		MyBehaviour.Order(ref Id, ref _id.se.flush_Toilet);
		MyBehaviour.Order(ref Id, ref _id.se.inertia_Ball);
		MyBehaviour.Order(ref Id, ref _id.se.climb);
		MyBehaviour.Order(ref Id, ref _id.se.trigger);
		MyBehaviour.Order(ref Id, ref _id.se.penguin_Trap.ice_Cube_Appear);
		MyBehaviour.Order(ref Id, ref _id.se.penguin_Trap.ice_Cube_Hit);
		MyBehaviour.Order(ref Id, ref _id.se.penguin_Trap.penguin_Fall);
		MyBehaviour.Order(ref Id, ref _id.se.penguin_Trap.penguin_Fly);
		MyBehaviour.Order(ref Id, ref _id.se.rain_Small);
		MyBehaviour.Order(ref Id, ref _id.se.rain_Large);
		MyBehaviour.Order(ref Id, ref _id.se.thunder);
		MyBehaviour.Order(ref Id, ref _id.se.pick);
		MyBehaviour.Order(ref Id, ref _id.se.fart);
		MyBehaviour.Order(ref Id, ref _id.se.clapping);
		MyBehaviour.Order(ref Id, ref _id.se.ball);
		MyBehaviour.Order(ref Id, ref _id.se.button_Switch);
		MyBehaviour.Order(ref Id, ref _id.se.slap.brandish);
		MyBehaviour.Order(ref Id, ref _id.se.slap.hit);
		MyBehaviour.Order(ref Id, ref _id.se.voice);
		// The instrument notes are numbered here, after voice and before the music, so they count
		// as effects and follow the effect volume.
		MyBehaviour.Orders__Fields(ref Id, _id.se.instrument);
		MyBehaviour.Order(ref Id, ref _id.bgm.title);
		MyBehaviour.Order(ref Id, ref _id.bgm.gameplay);
		sources = new Source[Id + 1];
		for (int i = 0; i < sources.Length; ++i) {
			sources[i] = new Source();
		}
	}

	static bool Term_Bgm (int Id) {
		return Id >= _id.bgm.title;
	}

	public static void Play (int Id, float Volume, bool Loop) {
		Source S = sources[Id];
		// Only a looping sound is marked as playing; a one-shot sound still raises count but
		// leaves is_Playing false.
		S.is_Playing = Loop;
		S.loop = Loop;
		++S.count;
		// Volume is a share of the player's setting: 0.5 with a music setting of 0.8 gives 0.4.
		// Play also cancels any fade, so a fade-in must be set after Play.
		S.volume = Volume * (Term_Bgm(Id) ? Global.setting.sound.volume.music : Global.setting.sound.volume.se);
		S.fade.is_Active = false;
	}

	public static void Stop (int Id) {
		sources[Id].is_Playing = false;
		sources[Id].fade.is_Active = false;
	}

	/// <summary>
	/// From and To are shares like Play's Volume and are scaled by the setting at each update.
	/// Nothing changes until the next _Update. Stop_ ends the sound once the fade is done.
	/// </summary>
	public static void Fade (int Id, float Time_, float From, float To, bool Stop_) {
		Source.Fade_ F = sources[Id].fade;
		F.is_Active = true;
		F.timer = 0f;
		F.time = Time_;
		F.from = From;
		F.to = To;
		F.stop = Stop_;
	}

	public static void _Update () {
		for (int i = 0; i < sources.Length; ++i) {
			Source.Fade_ F = sources[i].fade;
			if (F.is_Active) {
				bool End = MyBehaviour.Term_Timer(ref F.timer, F.time, false);
				// Between the ends, the volume moves straight from from to to by the share of time
				// passed: from 0 to 1 over a time of 2, at timer 0.5 it is 0.25 before the
				// setting. On the end it lands on to exactly.
				float Volume = End ? F.to : F.from + (F.to - F.from) * F.timer / F.time;
				sources[i].volume = Volume * (Term_Bgm(i) ? Global.setting.sound.volume.music : Global.setting.sound.volume.se);
				if (End) {
					F.is_Active = false;
					if (F.stop) { sources[i].is_Playing = false; }
				}
			}
		}
	}
}
