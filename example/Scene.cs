using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds a scene in code the way its scene file would fill it: the root component, then every serialized field of
/// an engine object type that is still unset, in the component and in the [Serializable] classes it holds. Game components
/// are one shared instance per type in the scene, each on its own object under the scene's root. A GameObject or
/// widget field gets a new object under the component's object: under its field `root` where it has one, or under
/// the field named X_Root whose X starts its name. A widget named X_Sprite (X_Label ...) sits on the object X_Obj
/// where there is one. An atlas field gets a new, empty atlas named after it. A field named X_Prefab (or prefab) is an
/// asset holding the components that `prefabs` names, a game component's own fields filled under the asset. Arrays, of
/// [Serializable] classes too (each element's root named after the array), are one long unless `lengths` says
/// otherwise (for a prefab's component, by its asset's name first); a label array by font type (X_Text_Objs,
/// X_Text_Labels) is two long. A prefab's components stand for their types inside it, and where `roots` names the
/// prefab their root is its own object. An object sits under the field X_Pivot the same way, X_Pivot winning over X_Root, and
/// under (a widget: on) the one of its index of the field that `under` names, and X_Objs under X_Pivots (or X_Roots) the same way.
/// The objects that `hidden` names start inactive.
/// Widgets `sprites` sit on `objs`; a field named pivot holds the other objects of its class; a [Serializable] class's
/// objects sit where an object of its field's name would.
/// </summary>
public static class Scene {
	public static readonly Dictionary<string, int> lengths = new Dictionary<string, int> {
		{ "Title.cameras", 2 },
		{ "Camera__Manager.cameras", 2 },
		{ "Camera__Manager.root_Objs", 2 },
		{ "UI__Loading.flower_Objs", 4 },
		{ "UI__Loading.flower_Sprites", 4 },
		{ "UI__Menu.button_3_Objs", 3 },
		{ "UI__Menu.button_3_Sprites", 3 },
		{ "UI__Menu.button_3_Labels", 3 },
		{ "Init__Db__Dressing.altas_Hair", 7 },
		{ "Init__Db__Dressing.altas_Hat", 6 },
		{ "Player__Image__Head.hat_Upper_Objs", 2 },
		{ "Player__Image__Head.hat_Upper_Sprites", 2 },
		{ "Player__Image__Head.hat_Lower_Sprites", 2 },
		{ "Player__Image__Head.hair_Upper_Back_Sprites", 2 },
		{ "Player__Image__Head.hair_Upper_Front_Sprites", 2 },
		{ "Player__Image__Head.hair_Lower_Back_Sprites", 2 },
		{ "Player__Image__Head.hair_Lower_Front_Sprites", 2 },
		{ "Player__Image__Head.hair_Back_Sprites", 2 },
		{ "Player__Image__Head.eyes_Parts_Pivots", 3 },
		{ "Player__Image__Head.eyes_Parts_Objs", 3 },
		{ "Player__Image__Head.eyes_Parts_Sprites", 3 },
		{ "Player__Image__Head.brow_Roots", 2 },
		{ "Player__Image__Head.brow_Objs", 2 },
		{ "Player__Image__Head.brow_Sprites", 2 },
		{ "Player__Image__Head.face_Plus_Upper_Roots", 2 },
		{ "Player__Image__Head.face_Plus_Upper_Objs", 2 },
		{ "Player__Image__Head.face_Plus_Upper_Sprites", 2 },
		{ "Player__Image.body_Upper_Sprites", 5 },
		{ "Player__Image.body_Lower_Sprites", 2 },
		{ "Player__Image.arm_Right_Upper_Sprites", 2 },
		{ "Player__Image.arm_Right_Lower_Sprites", 2 },
		{ "Player__Image.arm_Left_Upper_Sprites", 2 },
		{ "Player__Image.arm_Left_Lower_Sprites", 2 },
		{ "Player__Image.hand_Right_Sprites", 2 },
		{ "Player__Image.hand_Left_Sprites", 2 },
		{ "Player__Image.leg_Right_Sprites", 2 },
		{ "Player__Image.leg_Left_Sprites", 2 },
		{ "Player__Image.handheld_Objs", 6 },
		{ "Player__Image.handheld_Sprites", 6 },
		{ "Tile_Sprite__Manager.init_Objs", 4 },
		{ "Tile_Sprite__Manager.init_Sprites", 4 },
		{ "UI__Gameplay__Penguin_Trap__Prefab.ice_Cubes", 37 },
		{ "Background__Weather__Prefabs.pivots", 2 },
		{ "Background__Weather__Prefabs.objs", 2 },
		{ "Background__Weather__Prefabs.sprites", 2 },
		{ "Background__Weather.snow_Prefab.pivots", 3 },
		{ "Background__Weather.snow_Prefab.objs", 3 },
		{ "Background__Weather.snow_Prefab.sprites", 3 },
		{ "UI__Item_Slot.tile_Objs", 5 },
		{ "UI__Item_Slot.objs", 5 },
		{ "UI__Item_Slot.sprites", 5 },
		{ "Objects__Manager.bicycle_Prefab.objs", 11 },
		{ "Objects__Manager.bicycle_Prefab.sprites", 11 },
		{ "Objects__Manager.gacha_Ball_Prefab.objs", 3 },
		{ "Objects__Manager.gacha_Ball_Prefab.sprites", 3 },
	};
	public static readonly Dictionary<string, Type[]> prefabs = new Dictionary<string, Type[]> {
		{ "Title.star_Prefab", new[] { typeof(UISprite) } },
		{ "UI__Effect.input_Prefab", new[] { typeof(UISprite) } },
		{ "Network__Single__Multiplayer__World__Create__Configure.room_Name_Prefab", new[] { typeof(Network__Single__Multiplayer__World__Create__Room_Name__Prefab) } },
		{ "Network__Single__Multiplayer__World__Create__Configure.type_Prefab", new[] { typeof(Network__Single__Multiplayer__World__Create__Type__Prefab) } },
		{ "Network__Multiplayer.setting_Prefab", new[] { typeof(Network__Multiplayer__Setting__Prefab) } },
		{ "Tile__Manager.tile_Prefab", new[] { typeof(Tile__Prefab) } },
		{ "Tile_Sprite__Effect.prefab", new[] { typeof(Tile__Effect) } },
		{ "Grid__Manager.prefab", new[] { typeof(UISprite) } },
		{ "Effect__Manager.effect_Prefab", new[] { typeof(Effect__Prefab) } },
		{ "UI__Gameplay__Penguin_Trap.prefab", new[] { typeof(UI__Gameplay__Penguin_Trap__Prefab) } },
		{ "UI__Item_Slot.tile_Prefab", new[] { typeof(Tile__Prefab) } },
		{ "Background__Weather.rain_Prefab", new[] { typeof(Background__Weather__Rain) } },
		{ "Background__Weather.snow_Prefab", new[] { typeof(Background__Weather__Prefabs) } },
		{ "Background__Weather.leaf_Prefab", new[] { typeof(Background__Weather__Prefabs) } },
		{ "Background__Weather.sakura_Prefab", new[] { typeof(Background__Weather__Prefabs) } },
		{ "Background__Weather.glow_Prefab", new[] { typeof(Background__Weather__Prefabs) } },
		{ "Objects__Manager.bicycle_Prefab", new[] { typeof(Objects__Main), typeof(Objects__Bicycle) } },
		{ "Objects__Manager.gacha_Ball_Prefab", new[] { typeof(Objects__Main), typeof(Objects__Gacha_Ball) } },
		{ "Guest__Manager.prefab", new[] { typeof(Guest__Main), typeof(Guest__Cursor), typeof(Guest__Effect) } },
	};
	/// <summary>
	/// The prefabs whose components' root is the prefab's own object.
	/// </summary>
	public static readonly HashSet<string> roots = new HashSet<string> { "Objects__Manager.bicycle_Prefab", "Objects__Manager.gacha_Ball_Prefab" };
	/// <summary>
	/// A field's objects made under (a widget: on) those of another field of its component, index by index.
	/// </summary>
	public static readonly Dictionary<string, string> under = new Dictionary<string, string> {
		{ "Background__Weather__Rain.sprite", "obj" },
		{ "Background__Weather__Prefabs.objs", "pivots" },
		{ "Background__Weather__Prefabs.sprites", "objs" },
	};
	public static readonly HashSet<string> hidden = new HashSet<string> {
		"UI__Manager.note_Root", "UI__Manager.debug_Root", "UI__Texture.root", "UI__Menu__Get_Candy.root",
		"Tile__Prefab.color_Obj", "Tile__Prefab.string_Obj",
		"UI__Gameplay__Calculator.root", "UI__Gameplay__Clock.root", "UI__Gameplay__Calendar.root", "UI__Gameplay__Compass.root",
		"UI__Gameplay__Crocodile_Dentist.root", "UI__Gameplay__Connect_Four.root", "Objects__Bicycle.bell_Obj",
	};
	static Scene() {
		foreach (string Layer in new[] { "back", "middle", "front", "text", "collider", "display", "wire_1", "wire_2" }) {
			lengths["Tile__Prefab." + Layer + "_Objs"] = 4;
			lengths["Tile__Prefab." + Layer + "_Sprites"] = 4;
			hidden.Add("Tile__Prefab." + Layer + "_Objs");
		}
	}
	static readonly string[] widget_Suffixes = { "_Sprite", "_Label", "_Texture", "_Sprites", "_Labels", "_Textures" };

	public static Component Build(Type root) {
		Engine.awake_Hold = true;
		GameObject Root = new GameObject(root.Name);
		Dictionary<Type, Component> Shared = new Dictionary<Type, Component>();
		Component Main = Add(Root, root, Shared);
		Fill(Main, Main, Shared, Root, new HashSet<object>());
		Engine.Awake_All();
		return Main;
	}

	static bool Game(Type type) { return type.Assembly == typeof(MyBehaviour).Assembly; }

	static Component Add(GameObject obj, Type type, Dictionary<Type, Component> shared) {
		Component C = obj.AddComponent(type);
		if (Game(type)) { shared[type] = C; }
		return C;
	}

	static bool Serialized(FieldInfo f) {
		return (f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly && !f.IsLiteral;
	}

	static void Fill(object target, Component owner, Dictionary<Type, Component> shared, GameObject scene, HashSet<object> seen, string name = null, string asset = null, GameObject holder = null) {
		if (!seen.Add(target)) { return; }
		List<FieldInfo> Fields = new List<FieldInfo>();
		List<FieldInfo> Plain = new List<FieldInfo>();
		for (Type T = target.GetType(); T != typeof(MonoBehaviour) && T != typeof(object) && T != null; T = T.BaseType) {
			foreach (FieldInfo F in T.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				Type E = F.FieldType.IsArray ? F.FieldType.GetElementType() : F.FieldType;
				if (!Serialized(F)) { continue; }
				if (E == typeof(GameObject) || typeof(Component).IsAssignableFrom(E) || E == typeof(NGUIAtlas)) { Fields.Add(F); }
				else if (E.IsDefined(typeof(SerializableAttribute), false) && Game(E) && E.IsClass) { Plain.Add(F); }
			}
		}
		Dictionary<string, object> Made = new Dictionary<string, object>();
		List<FieldInfo> Declared = new List<FieldInfo>(Fields);
		Fields.Sort((a, b) => Order(a) != Order(b) ? Order(a).CompareTo(Order(b)) : Declared.IndexOf(a).CompareTo(Declared.IndexOf(b)));
		foreach (FieldInfo F in Fields) {
			object Value = F.GetValue(target);
			if ((Value is UnityEngine.Object O && O != null) || (Value is Array A && A.Length > 0)) { Made[F.Name] = Value; continue; }
			string Key = owner.GetType().Name + "." + F.Name;
			if (F.FieldType.IsArray) {
				Type E = F.FieldType.GetElementType();
				int Length = (asset != null && lengths.TryGetValue(asset + "." + F.Name, out int L)) || lengths.TryGetValue(Key, out L) ? L : F.Name.ToLower().EndsWith("text_objs") || F.Name.ToLower().EndsWith("text_labels") ? 2 : 1;
				Array Array_ = Array.CreateInstance(E, Length);
				Array Objs = Holder(F.Name, Key, Made) as Array;
				for (int i = 0; i < Length; ++i) {
					GameObject On = Objs != null && i < Objs.Length ? Objs.GetValue(i) as GameObject : null;
					Array_.SetValue(Make(E, F.Name + "_" + i, Key, On, holder ?? owner.gameObject, scene, Made, shared, seen), i);
				}
				Value = Array_;
			} else {
				Value = Make(F.FieldType, F.Name, Key, Holder(F.Name, Key, Made) as GameObject, holder ?? owner.gameObject, scene, Made, shared, seen);
			}
			if (name != null && F.Name == "root") { ((GameObject)Value).name = name; }
			F.SetValue(target, Value);
			Made[F.Name] = Value;
		}
		foreach (FieldInfo F in Plain) {
			object Value = F.GetValue(target);
			GameObject Inner = Parent(F.Name, holder ?? owner.gameObject, Made);
			if (F.FieldType.IsArray && (Value == null || ((Array)Value).Length == 0)) {
				Type E = F.FieldType.GetElementType();
				Array Array_ = Array.CreateInstance(E, lengths.TryGetValue(owner.GetType().Name + "." + F.Name, out int L) ? L : 1);
				for (int i = 0; i < Array_.Length; ++i) { Array_.SetValue(Activator.CreateInstance(E), i); }
				F.SetValue(target, Value = Array_);
			}
			if (Value is Array Items) {
				for (int i = 0; i < Items.Length; ++i) { Fill(Items.GetValue(i), owner, shared, scene, seen, F.Name + "_" + i, asset, Inner); }
			} else if (Value != null) { Fill(Value, owner, shared, scene, seen, null, asset, Inner); }
		}
	}

	static int Order(FieldInfo f) {
		if (f.Name.ToLower().EndsWith("root")) { return 0; }
		if (f.FieldType == typeof(GameObject) || f.FieldType == typeof(GameObject[])) { return 1; }
		return 2;
	}

	static object Holder(string name, string key, Dictionary<string, object> made) {
		if (under.TryGetValue(key, out string Under)) { return made[Under]; }
		if (name.EndsWith("_Objs") && (made.TryGetValue(name.Substring(0, name.Length - 5) + "_Pivots", out object Pivots) || made.TryGetValue(name.Substring(0, name.Length - 5) + "_Roots", out Pivots))) { return Pivots; }
		foreach (string Suffix in widget_Suffixes) {
			if (Suffix.EndsWith("s") && name == Suffix.Substring(1).ToLower() && made.TryGetValue("objs", out object Bare)) { return Bare; }
			if (name.EndsWith(Suffix)) {
				string Base = name.Substring(0, name.Length - Suffix.Length);
				if (made.TryGetValue(Base + (Suffix.EndsWith("s") ? "_Objs" : "_Obj"), out object Holder_)) { return Holder_; }
			}
		}
		return null;
	}

	static GameObject Parent(string name, GameObject owner, Dictionary<string, object> made) {
		GameObject Parent_ = name != "root" && made.TryGetValue("root", out object Root) ? (GameObject)Root : owner;
		int Best = 0;
		foreach (KeyValuePair<string, object> P in made) {
			bool Pivot = P.Key.EndsWith("_Pivot") || P.Key == "pivot";
			string Prefix = P.Key.EndsWith("Root") ? P.Key.Substring(0, P.Key.Length - 4).TrimEnd('_') : P.Key == "pivot" ? "" : Pivot ? P.Key.Substring(0, P.Key.Length - 6) : null;
			if (Prefix != null && (Prefix.Length > Best || Prefix.Length == Best && Pivot) && name != P.Key && name.StartsWith(Prefix) && P.Value is GameObject G) {
				Parent_ = G;
				Best = Prefix.Length;
			}
		}
		return Parent_;
	}

	static UnityEngine.Object Make(Type type, string name, string key, GameObject on, GameObject owner, GameObject scene, Dictionary<string, object> made, Dictionary<Type, Component> shared, HashSet<object> seen) {
		if (Game(type) && shared.TryGetValue(type, out Component Shared)) { return Shared; }
		if (type == typeof(NGUIAtlas)) { return new NGUIAtlas { name = name }; }
		if (name.EndsWith("Prefab") || name == "prefab") {
			GameObject Prefab = new GameObject(name);
			Engine.Asset(Prefab);
			if (prefabs.TryGetValue(key, out Type[] Types)) {
				Dictionary<Type, Component> Own = new Dictionary<Type, Component>(shared);
				foreach (Type T in Types) { Own[T] = Prefab.AddComponent(T); }
				foreach (Type T in Types) {
					if (roots.Contains(key)) { T.GetField("root")?.SetValue(Own[T], Prefab); }
					if (Game(T)) { Fill(Own[T], Own[T], Own, scene, seen, null, key); }
				}
				foreach (KeyValuePair<Type, Component> P in Own) {
					if (Array.IndexOf(Types, P.Key) < 0) { shared[P.Key] = P.Value; }
				}
			}
			return type == typeof(GameObject) ? Prefab : Prefab.GetComponent(type) ?? Prefab.AddComponent(type);
		}
		GameObject Obj = type == typeof(GameObject) ? null : on;
		if (Obj == null) {
			Obj = new GameObject(Game(type) ? type.Name : name);
			Obj.transform.SetParent(Game(type) ? scene.transform : (on != null ? on : Parent(name, owner, made)).transform, false);
			Obj.SetActive(!hidden.Contains(key));
		}
		if (type == typeof(GameObject)) { return Obj; }
		Component C = Add(Obj, type, shared);
		if (Game(type)) { Fill(C, C, shared, scene, seen); }
		return C;
	}
}
