// Stand-in for the Unity engine's textures: a size and nothing drawn.
namespace UnityEngine {
	public class Texture : Object {
		public int width;
		public int height;
	}

	public class Texture2D : Texture {
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}
}
