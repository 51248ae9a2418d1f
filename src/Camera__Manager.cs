using UnityEngine;

/// <summary>
/// The main scene's cameras: each renders the objects under its root.
/// </summary>
public class Camera__Manager : MyBehaviour {
	public Manager mag;

	public UIRoot[] roots;
	public Camera[] cameras;
	public GameObject[] root_Objs;

	public __Id _id = new __Id();
	public class __Id {
		public int _default;
		public int ui;
	}

	public void Init () {
		int Id = -1;
		Order(ref Id, ref _id._default);
		Order(ref Id, ref _id.ui);
		foreach (UIRoot Root in roots) {
			_Screen.Root_Fit(Root);
		}
	}
}
