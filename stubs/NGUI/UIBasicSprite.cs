// Stand-in for the NGUI base of sprite widgets: how the sprite is drawn (simple or filled) and, when filled, from
// which side and how far.
public class UIBasicSprite : UIWidget {
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
	public enum FillDirection { Horizontal, Vertical, Radial90, Radial180, Radial360 }

	public Type type = Type.Simple;
	public FillDirection fillDirection = FillDirection.Radial360;
	public float fillAmount = 1f;
	public bool invert;
}
