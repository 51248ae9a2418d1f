// Stand-in for the NGUI root: the height the UI is laid out for.
using UnityEngine;

public class UIRoot : MonoBehaviour {
	public int manualHeight = 720;
}
