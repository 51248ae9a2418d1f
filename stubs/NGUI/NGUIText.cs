// Stand-in for NGUI's text settings: the label alignments.
public static class NGUIText {
	public enum Alignment { Automatic, Left, Right }
}
