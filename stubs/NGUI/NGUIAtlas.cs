// Stand-in for an NGUI atlas: a name and the sprite names put in it; art is blank.
using System.Collections.Generic;
using UnityEngine;

public class NGUIAtlas : Object {
	public List<string> sprites = new List<string>();
}
