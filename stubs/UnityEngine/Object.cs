// Stand-in for the Unity engine's object model (Object, GameObject, Component, Transform, MonoBehaviour):
// a parent/child tree with active flags, components, Instantiate and Destroy. Not the engine itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute {}

	public class Object {
		string name_;
		public virtual string name { get { return name_; } set { name_ = value; } }
		internal bool destroyed;

		public static bool operator ==(Object a, Object b) {
			bool A = ReferenceEquals(a, null) || a.destroyed;
			bool B = ReferenceEquals(b, null) || b.destroyed;
			if (A || B) { return A && B; }
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object O && this == O; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public static implicit operator bool(Object o) { return o != null; }

		public static void Destroy(Object o) {
			if (o == null) { return; }
			if (o is GameObject g) { g.Destroy_Tree(); }
			else if (o is Component c) {
				if (c is MonoBehaviour M && M.awoken) { Engine.Call(M, "OnDestroy"); }
				c.gameObject.components.Remove(c);
				c.destroyed = true;
				Engine.Remove(c as MonoBehaviour);
			}
			else { o.destroyed = true; }
		}

		public static T Instantiate<T>(T original) where T : Object {
			if (original is GameObject g) { return Engine.Clone(g) as T; }
			if (original is Component c) {
				GameObject Clone = Engine.Clone(c.gameObject);
				return Clone.components[c.gameObject.components.IndexOf(c)] as T;
			}
			throw new ArgumentException("Instantiate: " + original);
		}
	}

	public class GameObject : Object {
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool active_ = true;
		internal bool asset;

		public GameObject() : this("New Game Object") {}
		public GameObject(string name) {
			this.name = name;
			transform = new Transform();
			transform.owner = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active_; } }
		public bool active { get { return active_; } set { SetActive(value); } }
		public bool activeInHierarchy {
			get {
				for (Transform T = transform; T != null; T = T.parent) {
					if (!T.owner.active_) { return false; }
				}
				return !asset && !Root().asset;
			}
		}
		internal GameObject Root() {
			Transform T = transform;
			while (T.parent != null) { T = T.parent; }
			return T.owner;
		}

		public void SetActive(bool value) {
			if (active_ == value) { return; }
			active_ = value;
			if (value) { Engine.Awake_Tree(this); }
		}

		public T AddComponent<T>() where T : Component { return AddComponent(typeof(T)) as T; }
		public Component AddComponent(Type type) {
			Component C = (Component)Activator.CreateInstance(type);
			C.owner = this;
			C.name = name;
			components.Add(C);
			if (C is MonoBehaviour M) {
				Engine.Add(M);
				if (activeInHierarchy) { Engine.Awake(M); }
			}
			return C;
		}
		public T GetComponent<T>() where T : class {
			foreach (Component C in components) {
				if (C is T t) { return t; }
			}
			return null;
		}
		public Component GetComponent(Type type) {
			foreach (Component C in components) {
				if (type.IsInstanceOfType(C)) { return C; }
			}
			return null;
		}
		public List<Component> Components() { return new List<Component>(components); }

		internal void Destroy_Tree() {
			if (transform.parent != null) { transform.parent.children.Remove(transform); transform.parent = null; }
			Destroy_Mark(true);
		}
		internal void Destroy_Mark(bool unlist) {
			destroyed = true;
			if (unlist) { Engine.objects.Remove(this); }
			foreach (Component C in components) {
				if (C is MonoBehaviour M && M.awoken) { Engine.Call(M, "OnDestroy"); }
				C.destroyed = true;
				if (unlist) { Engine.Remove(C as MonoBehaviour); }
			}
			foreach (Transform Child in transform.children.ToArray()) { Child.owner.Destroy_Mark(unlist); }
		}
	}

	public class Component : Object {
		internal GameObject owner;
		/// <summary>
		/// A component's name is its object's.
		/// </summary>
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public GameObject gameObject { get { return owner; } }
		public virtual Transform transform { get { return owner.transform; } }
		public T GetComponent<T>() where T : class { return owner.GetComponent<T>(); }
	}

	public class Behaviour : Component {
		public bool enabled = true;
		public bool isActiveAndEnabled { get { return enabled && !destroyed && owner.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken;
		internal bool started;
	}

	public class Transform : Component, IEnumerable {
		internal Transform parent_;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		Vector3 euler;
		public Vector3 localEulerAngles {
			get { return euler; }
			set { euler = new Vector3(Degrees(value.x), Degrees(value.y), Degrees(value.z)); }
		}
		static float Degrees(float angle) {
			angle %= 360f;
			return angle < 0f ? angle + 360f : angle;
		}

		public override Transform transform { get { return this; } }
		public Transform parent { get { return parent_; } set { SetParent(value); } }
		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

		public void SetParent(Transform value) { SetParent(value, true); }
		public void SetParent(Transform value, bool worldPositionStays) {
			Vector3 Position = World_Point(Vector3.zero);
			float Angle = World_Angle();
			Vector3 Scale = World_Scale();
			if (parent_ != null) { parent_.children.Remove(this); }
			parent_ = value;
			if (value != null) { value.children.Add(this); }
			if (worldPositionStays) {
				localPosition = value == null ? Position : value.Local_Point(Position);
				localEulerAngles = new Vector3(euler.x, euler.y, value == null ? Angle : Angle - value.World_Angle());
				Vector3 Parent_Scale = value == null ? Vector3.one : value.World_Scale();
				localScale = new Vector3(Scale.x / Parent_Scale.x, Scale.y / Parent_Scale.y, Scale.z / Parent_Scale.z);
			}
			if (owner.activeInHierarchy) { Engine.Awake_Tree(owner); }
		}

		float World_Angle() { return euler.z + (parent_ == null ? 0f : parent_.World_Angle()); }
		Vector3 World_Scale() {
			Vector3 S = parent_ == null ? Vector3.one : parent_.World_Scale();
			return new Vector3(S.x * localScale.x, S.y * localScale.y, S.z * localScale.z);
		}
		Vector3 World_Point(Vector3 point) {
			Vector3 P = new Vector3(point.x * localScale.x, point.y * localScale.y, point.z * localScale.z);
			P = Rotate(P, euler.z) + localPosition;
			return parent_ == null ? P : parent_.World_Point(P);
		}
		Vector3 Local_Point(Vector3 world) {
			Vector3 P = parent_ == null ? world : parent_.Local_Point(world);
			P = Rotate(P - localPosition, -euler.z);
			return new Vector3(P.x / localScale.x, P.y / localScale.y, P.z / localScale.z);
		}
		static Vector3 Rotate(Vector3 p, float degrees) {
			double R = degrees * Math.PI / 180.0;
			float C = (float)Math.Cos(R);
			float S = (float)Math.Sin(R);
			return new Vector3(p.x * C - p.y * S, p.x * S + p.y * C, p.z);
		}
	}
}
