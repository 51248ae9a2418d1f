// Stand-in for the NGUI sprite widget: it holds the atlas and the name of the sprite it shows; art is blank.
public class UISprite : UIBasicSprite {
	public NGUIAtlas atlas;
	public string spriteName;
}
