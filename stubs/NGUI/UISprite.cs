// Stand-in for the NGUI sprite widget: it holds the name of the sprite it shows; art is blank.
public class UISprite : UIWidget {
	public string spriteName;
}
