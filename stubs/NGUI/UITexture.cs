// Stand-in for the NGUI texture widget: it holds the texture it shows.
using UnityEngine;

public class UITexture : UIWidget {
	public Texture mainTexture;
}
