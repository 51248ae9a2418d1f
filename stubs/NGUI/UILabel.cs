// Stand-in for the NGUI label widget: it holds its text.
public class UILabel : UIWidget {
	public string text;
}
