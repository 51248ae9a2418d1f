// Stand-in for the NGUI widget library: widgets hold their state (colour, alpha, size, depth); nothing is rendered.
using UnityEngine;

public class UIWidget : MonoBehaviour {
	public Color color = Color.white;
	public int width = 100;
	public int height = 100;
	public int depth;

	public float alpha {
		get { return color.a; }
		set { color.a = value; }
	}
}
