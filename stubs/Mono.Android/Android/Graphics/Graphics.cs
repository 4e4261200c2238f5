// Stand-in for Xamarin.Android's Mono.Android: android.graphics Color, Bitmap and BitmapFactory.
// Images are blank: a bitmap keeps only its size (read from a PNG header) and its bytes.
using System;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color (int argb) { this.argb = argb; }

		public static Color Transparent => new Color (0);

		public static Color ParseColor (string colorString)
		{
			var hex = colorString.TrimStart ('#');
			uint v = Convert.ToUInt32 (hex, 16);
			return new Color ((int) (hex.Length == 6 ? v | 0xFF000000 : v));
		}

		public override string ToString () => "#" + argb.ToString ("X8");
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; }

		public int Height { get; }
	}

	public static class BitmapFactory
	{
		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}

		/// <summary>A PNG's size from its header; null when the data is not a PNG.</summary>
		public static Bitmap DecodeStream (Stream stream)
		{
			var head = new byte [24];
			if (stream == null || stream.Read (head, 0, 24) < 24 || head [1] != 'P' || head [2] != 'N' || head [3] != 'G')
				return null;
			return new Bitmap (head [16] << 24 | head [17] << 16 | head [18] << 8 | head [19], head [20] << 24 | head [21] << 16 | head [22] << 8 | head [23]);
		}

		public static Bitmap DecodeResource (Resources res, int id, Options opts)
		{
			var n = res.NameOf (id);
			using var s = File.OpenRead (Path.Combine (res.Folder, n + ".png"));
			var bm = DecodeStream (s);
			int scale = Math.Max (1, opts?.InSampleSize ?? 1);
			if (opts != null) {
				opts.OutWidth = bm.Width / scale;
				opts.OutHeight = bm.Height / scale;
				if (opts.InJustDecodeBounds)
					return null;
			}
			return new Bitmap (bm.Width / scale, bm.Height / scale);
		}
	}
}
