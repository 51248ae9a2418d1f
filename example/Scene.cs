using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds a scene in code the way its scene file would fill it: the root component, then every serialized field of
/// an engine object type that is still unset. Game components are one shared instance per type in the scene; a
/// GameObject or widget field gets a new object, under the field named X_Root whose X starts its name, and a widget
/// named X_Sprite (X_Label ...) sits on the object X_Obj where there is one. A field named X_Prefab is an asset
/// holding the components that Prefabs names.
/// </summary>
public static class Scene {
	public static readonly Dictionary<string, int> lengths = new Dictionary<string, int> {
		{ "Title.cameras", 2 },
	};
	public static readonly Dictionary<string, Type[]> prefabs = new Dictionary<string, Type[]> {
		{ "Title.star_Prefab", new[] { typeof(UISprite) } },
	};
	static readonly string[] widget_Suffixes = { "_Sprite", "_Label", "_Texture", "_Sprites", "_Labels", "_Textures" };

	public static Component Build(Type root) {
		Engine.awake_Hold = true;
		GameObject Root = new GameObject(root.Name);
		Dictionary<Type, Component> Shared = new Dictionary<Type, Component>();
		Component Main = Add(Root, root, Shared);
		Fill(Main, Shared, Root);
		Engine.Awake_All();
		return Main;
	}

	static Component Add(GameObject obj, Type type, Dictionary<Type, Component> shared) {
		Component C = obj.AddComponent(type);
		if (type.Assembly == typeof(MyBehaviour).Assembly) { shared[type] = C; }
		return C;
	}

	static bool Serialized(FieldInfo f) {
		return (f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly && !f.IsLiteral;
	}

	static void Fill(Component owner, Dictionary<Type, Component> shared, GameObject scene) {
		List<FieldInfo> Fields = new List<FieldInfo>();
		for (Type T = owner.GetType(); T != typeof(MonoBehaviour) && T != null; T = T.BaseType) {
			foreach (FieldInfo F in T.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				Type E = F.FieldType.IsArray ? F.FieldType.GetElementType() : F.FieldType;
				if (Serialized(F) && typeof(UnityEngine.Object).IsAssignableFrom(E)) { Fields.Add(F); }
			}
		}
		Dictionary<string, object> Made = new Dictionary<string, object>();
		List<FieldInfo> Declared = new List<FieldInfo>(Fields);
		Fields.Sort((a, b) => Order(a) != Order(b) ? Order(a).CompareTo(Order(b)) : Declared.IndexOf(a).CompareTo(Declared.IndexOf(b)));
		foreach (FieldInfo F in Fields) {
			object Value = F.GetValue(owner);
			if (Value is UnityEngine.Object O && O != null) { Made[F.Name] = Value; continue; }
			if (Value is Array A && A.Length > 0) { Made[F.Name] = Value; continue; }
			string Key = owner.GetType().Name + "." + F.Name;
			if (F.FieldType.IsArray) {
				Type E = F.FieldType.GetElementType();
				Array Array_ = Array.CreateInstance(E, lengths.TryGetValue(Key, out int Length) ? Length : 1);
				Array Objs = Holder(F.Name, Made) as Array;
				for (int i = 0; i < Array_.Length; ++i) {
					GameObject On = Objs != null && i < Objs.Length ? Objs.GetValue(i) as GameObject : null;
					Array_.SetValue(Make(E, F.Name + "_" + i, Key, On, owner.gameObject, scene, Made, shared), i);
				}
				Value = Array_;
			} else {
				Value = Make(F.FieldType, F.Name, Key, Holder(F.Name, Made) as GameObject, owner.gameObject, scene, Made, shared);
			}
			F.SetValue(owner, Value);
			Made[F.Name] = Value;
		}
	}

	static int Order(FieldInfo f) {
		if (f.Name.EndsWith("Root")) { return 0; }
		if (f.FieldType == typeof(GameObject) || f.FieldType == typeof(GameObject[])) { return 1; }
		return 2;
	}

	static object Holder(string name, Dictionary<string, object> made) {
		foreach (string Suffix in widget_Suffixes) {
			if (name.EndsWith(Suffix)) {
				string Base = name.Substring(0, name.Length - Suffix.Length);
				string Objs = Suffix.EndsWith("s") ? "_Objs" : "_Obj";
				if (made.TryGetValue(Base + Objs, out object Holder_)) { return Holder_; }
			}
		}
		return null;
	}

	static GameObject Parent(string name, GameObject scene, Dictionary<string, object> made) {
		GameObject Parent_ = scene;
		int Best = 0;
		foreach (KeyValuePair<string, object> P in made) {
			string Prefix = P.Key.EndsWith("Root") ? P.Key.Substring(0, P.Key.Length - 4).TrimEnd('_') : null;
			if (Prefix != null && Prefix.Length > Best && name != P.Key && name.StartsWith(Prefix) && P.Value is GameObject G) {
				Parent_ = G;
				Best = Prefix.Length;
			}
		}
		return Parent_;
	}

	static UnityEngine.Object Make(Type type, string name, string key, GameObject on, GameObject owner, GameObject scene, Dictionary<string, object> made, Dictionary<Type, Component> shared) {
		if (type.Assembly == typeof(MyBehaviour).Assembly && shared.TryGetValue(type, out Component Shared)) { return Shared; }
		if (name.EndsWith("Prefab")) {
			GameObject Prefab = new GameObject(name);
			Engine.Asset(Prefab);
			if (prefabs.TryGetValue(key, out Type[] Types)) {
				foreach (Type T in Types) { Prefab.AddComponent(T); }
			}
			return type == typeof(GameObject) ? Prefab : Prefab.AddComponent(type);
		}
		bool Game = type.Assembly == typeof(MyBehaviour).Assembly;
		GameObject Obj = on;
		if (Obj == null) {
			Obj = new GameObject(Game ? type.Name : name);
			Obj.transform.SetParent(Game ? scene.transform : Parent(name, owner, made).transform);
		}
		if (type == typeof(GameObject)) { return Obj; }
		Component C = Add(Obj, type, shared);
		if (Game) { Fill(C, shared, scene); }
		return C;
	}
}
