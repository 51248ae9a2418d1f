using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The host's part of a player's launch: it builds the scene the game asks for, runs its frames, and turns the typed
/// commands into what the phone's touch screen, keys and keyboard would give the game.
/// </summary>
public class Host {
	public static readonly Dictionary<string, Type> scenes = new Dictionary<string, Type> {
		{ "Title", typeof(Title) },
		{ "Main", typeof(Main__Manager) },
	};

	readonly TextWriter output;
	public Component root;
	public string scene;
	public readonly string folder;
	int android_Calls;
	PhotonClient peer;

	public Host(TextWriter output, int seed = 1, string folder = null) {
		this.output = output;
		Engine.Unload();
		this.folder = folder;
		if (folder != null) {
			Directory.CreateDirectory(folder);
			Application.persistentDataPath = folder;
			PlayerPrefs.Open(Path.Combine(folder, "PlayerPrefs.txt"));
			World_Cloud.folder = Path.Combine(folder, "World_Cloud");
		}
		android_Calls = AndroidJavaObject.calls.Count;
		Ad_Video.end = Ad_Video.End.finished;
		PhotonServer.Reset();
		peer = new PhotonClient(Peer__Callback);
		UnityEngine.Random.InitState(seed);
		Load(Global._application_Level.title);
	}

	void Load(string name) {
		if (!scenes.TryGetValue(name, out Type Root)) {
			output.WriteLine("the game asked for the " + name + " scene, which is not built yet");
			return;
		}
		Engine.Unload();
		scene = name;
		root = Scene.Build(Root);
		output.WriteLine("scene " + name);
	}

	public void Frame() {
		PhotonServer.Dispatch();
		Engine.Frame();
		while (android_Calls < AndroidJavaObject.calls.Count) {
			output.WriteLine("android: " + AndroidJavaObject.calls[android_Calls++]);
		}
		if (SceneManager.requested != null) {
			string Name = SceneManager.requested;
			SceneManager.requested = null;
			Load(Name);
		}
	}

	public void Frames(int count) {
		for (int i = 0; i < count; ++i) { Frame(); }
	}

	public T Find<T>() where T : Component {
		foreach (MonoBehaviour M in Engine.behaviours) {
			if (M is T t) { return t; }
		}
		return null;
	}

	public void Command(string line) {
		string[] Words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (Words.Length == 0) { return; }
		switch (Words[0]) {
			case "frames": Frames(int.Parse(Words[1])); break;
			case "touch": Input.Touch_Down(Vector2.zero); break;
			case "back": Input.Key_Up(KeyCode.Escape); break;
			case "type": if (TouchScreenKeyboard.current != null) { TouchScreenKeyboard.current.text = line.Trim().Substring(4).Trim(); } break;
			case "done": if (TouchScreenKeyboard.current != null) { TouchScreenKeyboard.current.done = true; } break;
			case "press": Press(Words[1], Words, 2); break;
			case "hold":
				for (int i = int.Parse(Words[2]); i > 0; --i) {
					Press(Words[1], Words, 3);
					Frame();
				}
				break;
			case "ad":
				if (Words.Length > 1 && Enum.TryParse(Words[1], out Ad_Video.End End) && Enum.IsDefined(End)) { Ad_Video.end = End; }
				else { output.WriteLine("ad finished|skipped|failed|unready"); }
				break;
			case "peer": if (Words.Length > 1) { Peer(Words); } break;
			case "cloud": Cloud(Words); break;
			case "screen": output.Write(Screen()); break;
			default: output.WriteLine("unknown command: " + line); break;
		}
	}

	void Press(string target, string[] words, int start) {
		string[] Parts = target.Split('.');
		foreach (MonoBehaviour M in Engine.behaviours) {
			if (M.GetType().Name != Parts[0]) { continue; }
			foreach (MethodInfo Method in M.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)) {
				object[] Args = Method.Name == Parts[1] ? Arguments(Method, words, start) : null;
				if (Args == null) { continue; }
				Engine.Call(M, Method.Name, Args);
				return;
			}
		}
		output.WriteLine("nothing on the screen answers " + target);
	}

	/// <summary>
	/// The words from start as the method's arguments (a Vector2 two numbers, an array one word; a room message's
	/// sender, its last parameter, is not typed), or null where their number does not fit.
	/// </summary>
	static object[] Arguments(MethodInfo method, string[] words, int start) {
		List<ParameterInfo> P = new List<ParameterInfo>(method.GetParameters());
		if (P.Count > 0 && P[P.Count - 1].ParameterType == typeof(PhotonMessageInfo)) { P.RemoveAt(P.Count - 1); }
		int Count = 0;
		foreach (ParameterInfo Q in P) { Count += Q.ParameterType == typeof(Vector2) ? 2 : 1; }
		if (Count != words.Length - start) { return null; }
		object[] Args = new object[P.Count];
		for (int i = 0, w = start; i < P.Count; ++i, ++w) {
			Args[i] = P[i].ParameterType == typeof(Vector2)
				? new Vector2(float.Parse(words[w], CultureInfo.InvariantCulture), float.Parse(words[++w], CultureInfo.InvariantCulture))
				: P[i].ParameterType.IsArray ? Items(words[w], P[i].ParameterType.GetElementType())
				: Convert.ChangeType(words[w], P[i].ParameterType, CultureInfo.InvariantCulture);
		}
		return Args;
	}

	/// <summary>
	/// An array argument: its items in one word, joined by commas.
	/// </summary>
	static Array Items(string word, Type type) {
		string[] Parts = word.Split(',');
		Array Items_ = Array.CreateInstance(type, Parts.Length);
		for (int i = 0; i < Parts.Length; ++i) { Items_.SetValue(Convert.ChangeType(Parts[i], type, CultureInfo.InvariantCulture), i); }
		return Items_;
	}

	/// <summary>
	/// The second client, standing in for another phone running the game: it makes its rooms as the game does, joins
	/// the player's room (telling it where it stands, in world pixels, and its outfit's first dressing ids, the rest
	/// the default), tells the room where it stands again (move), leaves, kicks (as the leader it kicks the player) and
	/// sends room messages, typed as the game's receiver of that name takes them. What the server tells it is printed.
	/// </summary>
	void Peer(string[] words) {
		switch (words[1]) {
			case "create":
				string Password = words.Length > 3 ? words[3] : string.Empty;
				peer.Disconnect();
				peer.Connect(PhotonServer.regions[0]);
				peer.CreateRoom(words.Length > 2 ? words[2] : null, Network__Multiplayer.Room__Options(Password.Length > 0 ? Global.multiplayer.world.create.room._type._private : Global.multiplayer.world.create.room._type._public, Password));
				break;
			case "join":
				if (PhotonNetwork.room == null || peer.room == PhotonNetwork.room) { output.WriteLine("peer: the player is in no room to join"); break; }
				peer.Disconnect();
				peer.player.customProperties.Clear();
				if (words.Length > 3) { peer.player.customProperties[Guest__Manager._property.position] = new Vector2(float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture)); }
				if (words.Length > 4) {
					int[] Dressing = (int[])_Dressing._id._defaults.Clone();
					for (int i = 4; i < words.Length; ++i) { Dressing[i - 4] = int.Parse(words[i]); }
					peer.player.customProperties[Guest__Manager._property.dressing] = Dressing;
				}
				peer.Connect(PhotonNetwork.room.region);
				peer.JoinRoom(PhotonNetwork.room.name);
				break;
			case "move":
				if (words.Length > 3) { peer.player.customProperties[Guest__Manager._property.position] = new Vector2(float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture)); }
				break;
			case "leave": peer.Disconnect(); break;
			case "kick":
				if (peer.room == null || peer.room != PhotonNetwork.room || peer.room.master != peer.player) { output.WriteLine("peer: not the leader of the player's room"); }
				else { peer.RPC("Receive__Kick", PhotonNetwork.player); }
				break;
			case "send":
				object[] Args = words.Length > 2 ? Receiver__Arguments(words) : null;
				if (Args == null) {
					Args = new object[Math.Max(words.Length - 3, 0)];
					for (int i = 0; i < Args.Length; ++i) {
						string W = words[3 + i];
						Args[i] = int.TryParse(W, out int I) ? I : float.TryParse(W, NumberStyles.Float, CultureInfo.InvariantCulture, out float F) ? F : (object)W;
					}
				}
				if (words.Length < 3 || !peer.RPC(words[2], null, Args)) { output.WriteLine("peer: not in a room"); }
				break;
			default: output.WriteLine("unknown command: peer " + words[1]); break;
		}
	}

	/// <summary>
	/// The words of `peer send METHOD ARGS` as a receiver of that name in the game takes them, null where none does.
	/// </summary>
	static object[] Receiver__Arguments(string[] words) {
		foreach (MonoBehaviour M in Engine.behaviours) {
			foreach (MethodInfo Method in M.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				object[] Args = Method.Name == words[2] ? Arguments(Method, words, 3) : null;
				if (Args != null) { return Args; }
			}
		}
		return null;
	}

	void Peer__Callback(string callback, object[] args) {
		List<object> Words = new List<object>();
		foreach (object Arg in args) {
			if (!(Arg is PhotonMessageInfo)) { Words.Add(Arg is Array A ? A.GetType().GetElementType().Name + "[" + A.Length + "]" : Arg); }
		}
		output.WriteLine("peer: " + callback + (Words.Count > 0 ? " " + string.Join(" ", Words) : string.Empty));
		if (callback == "Receive__Kick" && peer.room != null && peer.room.master != peer.player) { peer.Disconnect(); }
	}

	/// <summary>
	/// Another player shares a world on the world-sharing server: the player's auto-saved world (empty where there is
	/// none) under the name given, with a blank screenshot of the size given.
	/// </summary>
	void Cloud(string[] words) {
		if (words.Length < 4 || !int.TryParse(words[2], out int Width) || !int.TryParse(words[3], out int Height)) {
			output.WriteLine("cloud NAME WIDTH HEIGHT");
			return;
		}
		string World = Path.Combine(Application.persistentDataPath, "World_0.txt");
		World_Cloud.Share(words[1], File.Exists(World) ? File.ReadAllText(World) : string.Empty, new Texture2D(Width, Height).EncodeToPNG());
	}

	public string Screen() {
		StringBuilder Text = new StringBuilder();
		foreach (GameObject G in Engine.Roots()) { Print(G, 0, Text); }
		return Text.ToString();
	}

	static void Print(GameObject obj, int depth, StringBuilder text) {
		if (!obj.activeSelf) { return; }
		Transform T = obj.transform;
		text.Append(new string(' ', depth * 2)).Append(obj.name).Append(" (").Append(F(T.localPosition.x)).Append(", ").Append(F(T.localPosition.y)).Append(')');
		if (T.localScale.x != 1f || T.localScale.y != 1f) { text.Append(" scale ").Append(F(T.localScale.x)).Append('x').Append(F(T.localScale.y)); }
		if (T.localEulerAngles.z != 0f) { text.Append(" angle ").Append(F(T.localEulerAngles.z)); }
		foreach (Component C in obj.Components()) {
			if (C is UISprite S) { text.Append(" sprite ").Append(S.spriteName ?? "-"); }
			if (C is UILabel L) { text.Append(" label \"").Append(L.text).Append('"'); }
			if (C is UIWidget W) {
				text.Append(" colour ").Append(F(W.color.r)).Append(',').Append(F(W.color.g)).Append(',').Append(F(W.color.b)).Append(" alpha ").Append(F(W.alpha));
			}
			if (C is UITexture X) {
				text.Append(" size ").Append(X.width).Append('x').Append(X.height);
				if (X.mainTexture != null) { text.Append(" texture ").Append(X.mainTexture.width).Append('x').Append(X.mainTexture.height); }
			}
			if (C is Camera K) { text.Append(" size ").Append(F(K.orthographicSize)); }
		}
		text.Append('\n');
		foreach (Transform Child in T) { Print(Child.gameObject, depth + 1, text); }
	}

	static string F(float value) { return value.ToString("0.##", CultureInfo.InvariantCulture); }
}
