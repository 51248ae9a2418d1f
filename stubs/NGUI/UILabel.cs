// Stand-in for the NGUI label widget: it holds its text and alignment.
public class UILabel : UIWidget {
	public string text;
	public NGUIText.Alignment alignment;
}
