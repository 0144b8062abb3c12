/*
 * Abstract base for a stamp image. It holds the drawing parameters and exposes color and font as
 * text so they can be serialized. Subclasses implement Refresh, DrawBitmap and GetMetafile, and
 * can draw into the empty metafile that CreateMetafile sizes to Size. The helpers build
 * destination points for drawing and stretch measured text bounds over leading and trailing
 * spaces.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace ClickStamper
{
	//印
	[Serializable]
	public abstract class Stamp
	{

		#region データメンバ
		protected string productVersion = "";

		protected Color color = System.Drawing.Color.Red;
		protected Font font = new Font("MS Gothic", 12);
		protected float frameWidth = 2;
		protected float splitterWidth = 2;
		protected float margin = 2;
		protected int resolution = 96;
		protected Size size = new Size(80, 80);
		protected ImageType imageType = ImageType.EMF;
		#endregion

		#region プロパティ
		public string ProductVersion
		{
			get
			{
				return productVersion;
			}
			set
			{
				productVersion = value;
			}
		}

		/// <summary>
		/// Stored as HTML color text, for example a color name or #RRGGBB, and parsed back the same
		/// way.
		/// </summary>
		public string Color
		{
			get
			{
				return System.Drawing.ColorTranslator.ToHtml(color);
			}
			set
			{
				color = System.Drawing.ColorTranslator.FromHtml(value);
			}
		}

		/// <summary>
		/// Font round-trips through FontConverter text.
		/// </summary>
		public string FontString
		{
			get
			{
				System.Drawing.FontConverter fc = new System.Drawing.FontConverter();
				return fc.ConvertToString(font);
			}
			set
			{
				System.Drawing.FontConverter fc = new System.Drawing.FontConverter();
				font = (System.Drawing.Font)fc.ConvertFromString(value);
			}
		}

		public float FrameWidth
		{
			get
			{
				return frameWidth;
			}
			set
			{
				frameWidth = value;
			}
		}

		public float SplitterWidth
		{
			get
			{
				return splitterWidth;
			}
			set
			{
				splitterWidth = value;
			}
		}

		public float Margin
		{
			get
			{
				return margin;
			}
			set
			{
				margin = value;
			}
		}

		public int Resolution
		{
			get
			{
				return resolution;
			}
			set
			{
				resolution = value;
			}
		}

		public ImageType ImageType
		{
			get
			{
				return imageType;
			}
			set
			{
				imageType = value;
			}
		}

		public virtual Size Size
		{
			get
			{
				return size;
			}
			set
			{
				size = value;
			}
		}
		#endregion


		/// <summary>
		/// サイズに合わせた描画用のメタファイルを作る
		/// </summary>
		/// <returns>空のメタファイル</returns>
		protected Metafile CreateMetafile()
		{
			// A temporary Control supplies a screen Graphics whose device context serves as the
			// reference device. The handle is released before that Graphics is disposed, and the
			// frame is size in pixels.
			using (System.Windows.Forms.Control control = new System.Windows.Forms.Control())
			using (Graphics reference = control.CreateGraphics())
			{
				IntPtr hdc = reference.GetHdc();
				Metafile metafile = new Metafile(new System.IO.MemoryStream(), hdc, new Rectangle(0, 0, size.Width, size.Height), MetafileFrameUnit.Pixel);
				reference.ReleaseHdc(hdc);
				return metafile;
			}
		}

		public abstract void Refresh();
		public abstract void DrawBitmap(ref Bitmap bmp, double scale, Color backColor);
		public abstract System.Drawing.Imaging.Metafile GetMetafile();

		/// <summary>
		/// Upper-left, upper-right and lower-left corners, the three-point form Graphics.DrawImage
		/// takes for a destination parallelogram.
		/// </summary>
		protected PointF[] GetPlgpts(float x, float y, float w, float h)
		{
			return new PointF[] { new PointF(x, y), new PointF(x + w, y), new PointF(x, y + h) };
		}
		public void SpaceTransformH(ref RectangleF textBounds, string s)
		{
			float sp1 = 0;
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == ' ')
				{
					sp1 += textBounds.Height * 0.5f;
				}
				else if (s[i] == '　')
				{
					sp1 += textBounds.Height;
				}
				else
				{
					break;
				}
			}
			float sp2 = textBounds.Width + sp1;
			for (int i = s.Length - 1; i >= 0; i--)
			{
				if (s[i] == ' ')
				{
					sp2 += textBounds.Height * 0.5f;
				}
				else if (s[i] == '　')
				{
					sp2 += textBounds.Height;
				}
				else
				{
					break;
				}
			}
			textBounds.Offset(sp1 * -1, 0);
			textBounds.Width = sp2;
		}
		/// <summary>
		/// Vertical counterpart: the box width is the space unit, and the box moves up and grows in
		/// height.
		/// </summary>
		public void SpaceTransformV(ref RectangleF textBounds, string s)
		{
			float sp1 = 0;
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == ' ')
				{
					sp1 += textBounds.Width * 0.5f;
				}
				else if (s[i] == '　')
				{
					sp1 += textBounds.Width;
				}
				else
				{
					break;
				}
			}
			float sp2 = textBounds.Height + sp1;
			for (int i = s.Length - 1; i >= 0; i--)
			{
				if (s[i] == ' ')
				{
					sp2 += textBounds.Width * 0.5f;
				}
				else if (s[i] == '　')
				{
					sp2 += textBounds.Width;
				}
				else
				{
					break;
				}
			}
			textBounds.Offset(0, sp1 * -1);
			textBounds.Height = sp2;
		}
	}
}
