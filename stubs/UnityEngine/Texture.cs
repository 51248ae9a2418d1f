// Stand-in for the Unity engine's textures and their renderer: a texture is a size with nothing drawn, a screen capture
// is a blank texture of the screen's size, and a texture is kept as a PNG of blank pixels (LoadImage reads its size).
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine {
	public class Texture : Object {
		public int width;
		public int height;
	}

	public class Texture2D : Texture {
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public static class ScreenCapture {
		public static Texture2D CaptureScreenshotAsTexture() { return new Texture2D(Screen.width, Screen.height); }
	}

	public static class ImageConversion {
		static readonly byte[] signature = { 137, 80, 78, 71, 13, 10, 26, 10 };

		public static byte[] EncodeToPNG(this Texture2D tex) {
			MemoryStream Pixels = new MemoryStream();
			using (ZLibStream Z = new ZLibStream(Pixels, CompressionLevel.Optimal)) {
				byte[] Row = new byte[1 + tex.width * 4];
				for (int y = 0; y < tex.height; ++y) { Z.Write(Row, 0, Row.Length); }
			}
			MemoryStream Png = new MemoryStream();
			Png.Write(signature, 0, signature.Length);
			byte[] Header = new byte[13];
			Big_Endian(Header, 0, tex.width);
			Big_Endian(Header, 4, tex.height);
			Header[8] = 8;
			Header[9] = 6;
			Chunk(Png, "IHDR", Header);
			Chunk(Png, "IDAT", Pixels.ToArray());
			Chunk(Png, "IEND", new byte[0]);
			return Png.ToArray();
		}

		/// <summary>
		/// Only PNG data is taken here: anything shorter than the header or without the PNG
		/// signature gives false, while Unity's LoadImage also reads JPG data.
		/// </summary>
		public static bool LoadImage(this Texture2D tex, byte[] data) {
			if (data == null || data.Length < 24 || !data.AsSpan(0, 8).SequenceEqual(signature)) { return false; }
			tex.width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
			tex.height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
			return true;
		}

		static void Chunk(Stream png, string type, byte[] data) {
			byte[] Body = new byte[4 + data.Length];
			for (int i = 0; i < 4; ++i) { Body[i] = (byte)type[i]; }
			data.CopyTo(Body, 4);
			byte[] Number = new byte[4];
			Big_Endian(Number, 0, data.Length);
			png.Write(Number, 0, 4);
			png.Write(Body, 0, Body.Length);
			Big_Endian(Number, 0, (int)Crc(Body));
			png.Write(Number, 0, 4);
		}

		static uint Crc(byte[] bytes) {
			uint C = 0xFFFFFFFF;
			foreach (byte B in bytes) {
				C ^= B;
				for (int k = 0; k < 8; ++k) { C = (C & 1) != 0 ? 0xEDB88320 ^ (C >> 1) : C >> 1; }
			}
			return ~C;
		}

		static void Big_Endian(byte[] to, int at, int value) {
			to[at] = (byte)(value >> 24); to[at + 1] = (byte)(value >> 16); to[at + 2] = (byte)(value >> 8); to[at + 3] = (byte)value;
		}
	}
}
