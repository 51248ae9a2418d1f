// Stand-in for the NGUI label widget: it holds its text, alignment and text effect.
using UnityEngine;

public class UILabel : UIWidget {
	public enum Effect { None, Shadow, Outline, Outline8 }

	public string text;
	public NGUIText.Alignment alignment;
	public Effect effectStyle = Effect.None;
	public Color effectColor = Color.black;
	public Vector2 effectDistance = Vector2.one;
}
