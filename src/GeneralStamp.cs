/*
 * Draws a stamp with a rectangular, rounded-corner or circular frame whose text body is split into
 * lines. Each line gets its own equal cell of an inner text area, separated by splitter lines and
 * laid out top to bottom or, in vertical orientation, right to left. Refresh computes the frame,
 * the cell boundaries in dx and dy and a per-line scale, and renders them into the metafile mf.
 * DrawBitmap and GetMetafile hand out mf, so Refresh must run after property changes and before
 * they are called. Load and Save round-trip the public properties through XML.
 */
#pragma warning disable CA1062

namespace ClickStamper
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public class GeneralStamp : Stamp
    {
        /// <summary>
        /// Limit on the per-line stretch: text may be widened up to 1.5 times or narrowed to 1/1.5
        /// (about 0.67) times its natural width-to-height ratio before uniform scaling.
        /// </summary>
        private const float MAX_TRANS_RATIO = 1.5F;

        private string textBody = "";
        private FrameType frameType = FrameType.Square;
        private Orientation orientation = Orientation.Horizontal;
        /// <summary>
        /// Corner radius measured to the frame's outer edge; Refresh subtracts half the frame width
        /// to get the radius of the stroke's centre line.
        /// </summary>
        private float cornerR = 10;

        private Metafile mf;

        public GeneralStamp()
        {
        }

        /// <summary>
        /// ファイルから判子を読み込む
        /// </summary>
        /// <param name="path">読み込むファイルのパス</param>
        /// <returns>読み込まれた判子</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "0")]
        public static GeneralStamp Load(string path)
        {
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer seri = new XmlSerializer(typeof(GeneralStamp));
                    GeneralStamp gs = (GeneralStamp)seri.Deserialize(fs);
                    // Restores CRLF line breaks that XML reading turned into LF; collapsing CRLF
                    // first keeps existing CRLFs from doubling.
                    gs.textBody = gs.textBody.Replace("\r\n", "\n").Replace("\n", "\r\n");
                    return gs;
                }
            }
            else
            {
                return new GeneralStamp();
            }
        }

        /// <summary>
        /// ファイルへ判子を保存する
        /// </summary>
        /// <param name="path">保存先のパス</param>
        public void Save(string path)
        {
            productVersion = Application.ProductVersion;
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                XmlSerializer seri = new XmlSerializer(typeof(GeneralStamp));
                seri.Serialize(fs, this);
            }
        }

        public override void Refresh()
        {
            mf = CreateMetafile();

            using (Graphics g = Graphics.FromImage(mf))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                using Pen pen1 = new Pen(color, frameWidth);
                using Pen pen2 = new Pen(color, splitterWidth);
                using SolidBrush brush = new SolidBrush(color);
                using StringFormat sFormat = new StringFormat();

                // Blank lines still count, so they reserve an empty cell. An empty body splits
                // into one empty line, giving count 1 and drawing no text or splitters.
                string[] textLine = textBody.Replace("\r\n", "\n").Split('\n');
                int count = textLine.Length;

                float w = size.Width - 1;
                float h = size.Height - 1;

                float wMax = w - frameWidth;
                float hMax = h - frameWidth;
                // When cornerR is no more than half the frame width, r is not positive and the
                // frame is drawn with sharp corners.
                float r = cornerR - (frameWidth / 2);

                if (frameWidth > 0)
                {
                    switch (frameType)
                    {
                        case FrameType.Circle:
                            g.DrawEllipse(pen1, frameWidth / 2, frameWidth / 2, wMax, hMax);
                            break;

                        default:
                        {
                            if (r > 0)
                            {
                                using GraphicsPath path = new GraphicsPath();
                                // Arcs are added bottom-right, bottom-left, top-left, top-right.
                                // The path joins consecutive arcs with straight edges, and
                                // CloseFigure adds the last edge, giving a rounded rectangle inset
                                // by half the frame width.
                                path.AddArc(w - (r * 2) - (frameWidth / 2), h - (r * 2) - (frameWidth / 2), r * 2, r * 2, 0, 90);
                                path.AddArc(frameWidth / 2, h - (r * 2) - (frameWidth / 2), r * 2, r * 2, 90, 90);
                                path.AddArc(frameWidth / 2, frameWidth / 2, r * 2, r * 2, 180, 90);
                                path.AddArc(w - (r * 2) - (frameWidth / 2), frameWidth / 2, r * 2, r * 2, 270, 90);
                                path.CloseFigure();

                                g.DrawPath(pen1, path);
                            }
                            else
                            {
                                g.DrawRectangle(pen1, frameWidth / 2, frameWidth / 2, wMax, hMax);
                            }

                            break;
                        }
                    }
                }

                float xMax;
                float yMax;

                switch (frameType)
                {
                    case FrameType.Circle:
                        // For a circle the text area is the inscribed square; with wMax 98 it is
                        // about 69.3 wide.
                        xMax = (float)(wMax * (Math.Sqrt(2) / 2));
                        yMax = (float)(hMax * (Math.Sqrt(2) / 2));
                        break;
                    default:
                        // Shrinks the area so its corners touch the rounded corners at 45 degrees.
                        // Each side loses r(1 − √2/2), so r 10 removes about 5.86 in total.
                        xMax = wMax - (r * (2 - (float)Math.Sqrt(2)));
                        yMax = hMax - (r * (2 - (float)Math.Sqrt(2)));
                        break;
                }

                // Index i from 0 to count holds cell boundary i: dy gives the boundary's position
                // and dx the splitter length in horizontal layout, and the roles swap in vertical
                // layout. Keeping count + 1 entries lets the loop read [i + 1] for the last line.
                float[] dx = new float[count + 1];
                float[] dy = new float[count + 1];

                if (orientation == Orientation.Horizontal)
                {
                    switch (frameType)
                    {
                        case FrameType.Circle:
                            for (int i = 1; i < count; i++)
                            {
                                // Boundaries are evenly spaced over yMax, centred at h / 2.
                                dy[i] = (h / 2) + (yMax * (((float)i / count) - 0.5F));
                                // The second argument is the boundary's offset from the centre
                                // relative to the radius, so the ellipse's chord there is the
                                // splitter length. For count 2 and i 1 the offset is 0 and the
                                // splitter spans all of wMax.
                                dx[i] = CircleCutLength(wMax, (float)((Math.Sqrt(2) / 2) * (1 - (2F * i / count))));
                            }

                            break;

                        default:
                            for (int i = 1; i < count; i++)
                            {
                                dy[i] = (h / 2) + (yMax * (((float)i / count) - 0.5F));

                                // yAdj is how far the boundary reaches past the straight part of
                                // the side edges into the corner arcs. When it is positive, the
                                // chord is shortened by the arc; otherwise the splitter spans the
                                // full wMax.
                                float yAdj = Math.Abs(yMax * (((float)i / count) - 0.5F)) - ((hMax * 0.5F) - r);
                                if (yAdj > 0)
                                {
                                    dx[i] = (float)Math.Sqrt((r * r) - (yAdj * yAdj)) * 2 + wMax - (r * 2);
                                }
                                else
                                {
                                    dx[i] = wMax;
                                }
                            }

                            break;
                    }

                    // The outer boundaries are the text area's top and bottom edges, at the full
                    // text area width.
                    dy[0] = (h - yMax) / 2;
                    dy[count] = (h + yMax) / 2;
                    dx[0] = xMax;
                    dx[count] = xMax;
                }
                else
                {
                    switch (frameType)
                    {
                        case FrameType.Circle:
                            for (int i = 1; i < count; i++)
                            {
                                dx[i] = (w / 2) + (xMax * ((float)-i / count + 0.5F));

                                dy[i] = CircleCutLength(hMax, (float)((Math.Sqrt(2) / 2) * (1 - (2F * i / count))));
                            }

                            break;

                        default:
                        {
                            for (int i = 1; i < count; i++)
                            {
                                dx[i] = (w / 2) + (xMax * ((float)-i / count + 0.5F));

                                float xAdj = Math.Abs(xMax * (((float)i / count) - 0.5F)) - ((wMax * 0.5F) - r);

                                if (xAdj > 0)
                                {
                                    dy[i] = (float)Math.Sqrt((r * r) - (xAdj * xAdj)) * 2 + hMax - (r * 2);
                                }
                                else
                                {
                                    dy[i] = hMax;
                                }
                            }

                            break;
                        }
                    }

                    // The outer boundaries are the text area's right and left edges.
                    dx[0] = (w + xMax) / 2;
                    dx[count] = (w - xMax) / 2;
                    dy[0] = yMax;
                    dy[count] = yMax;
                }

                if (splitterWidth > 0)
                {
                    if (orientation == Orientation.Horizontal)
                    {
                        for (int i = 1; i < count; i++)
                        {
                            // Only the inner boundaries get splitters, each centred on the stamp.
                            g.DrawLine(pen2, (w - dx[i]) / 2, dy[i], (w + dx[i]) / 2, dy[i]);
                        }
                    }
                    else
                    {
                        for (int i = 1; i < count; i++)
                        {
                            g.DrawLine(pen2, dx[i], (h - dy[i]) / 2, dx[i], (h + dy[i]) / 2);
                        }
                    }
                }

                if (orientation == Orientation.Vertical)
                {
                    // Vertical layout stacks the characters of each line top to bottom.
                    sFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                }

                float yPos = 0;
                float xPos = 0;
                float cellSize;

                if (orientation == Orientation.Horizontal)
                {
                    // In horizontal layout, yPos starts as the height each line may use: its cell
                    // less two margins and a splitter width. In vertical layout, xPos plays that
                    // role for width.
                    cellSize = yMax / count;
                    yPos = cellSize - (margin * 2) - splitterWidth;
                }
                else
                {
                    cellSize = xMax / count;
                    xPos = cellSize - (margin * 2) - splitterWidth;
                }

                if (frameType == FrameType.Square)
                {
                    if (orientation == Orientation.Horizontal)
                    {
                        // Square frames give every line the same width limit, the text area less
                        // margins and frame width.
                        xPos = xMax - (margin * 2) - frameWidth;
                    }
                    else
                    {
                        yPos = yMax - (margin * 2) - frameWidth;
                    }
                }

                for (int i = 0; i < count; i++)
                {
                    if (textLine[i] != "")
                    {
                        if (frameType == FrameType.Circle)
                        {
                            if (orientation == Orientation.Horizontal)
                            {
                                // A circle narrows toward its edges, so each line is limited by
                                // the shorter of its two bounding chords.
                                if (dx[i] < dx[i + 1])
                                {
                                    xPos = dx[i] - (margin * 2) - frameWidth;
                                }
                                else
                                {
                                    xPos = dx[i + 1] - (margin * 2) - frameWidth;
                                }
                            }
                            else
                            {
                                if (dy[i] < dy[i + 1])
                                {
                                    yPos = dy[i] - (margin * 2) - frameWidth;
                                }
                                else
                                {
                                    yPos = dy[i + 1] - (margin * 2) - frameWidth;
                                }
                            }
                        }

                        using GraphicsPath path = new GraphicsPath();
                        // The string is built at a working em size of 100 and later mapped onto
                        // its cell by a matrix.
                        path.AddString(textLine[i], font.FontFamily, (int)font.Style, 100, new Point(0, 0), sFormat);

                        RectangleF srcPlg = path.GetBounds();
                        if (orientation == Orientation.Horizontal)
                        {
                            SpaceTransformH(ref srcPlg, textLine[i]);
                        }
                        else
                        {
                            SpaceTransformV(ref srcPlg, textLine[i]);
                        }

                        if (!srcPlg.IsEmpty)
                        {
                            // adj is the cell's width-to-height ratio divided by the text's ratio,
                            // which is the horizontal stretch that would fill the cell exactly.
                            // For example, a 200×40 cell with 100×40 text gives 5 / 2.5 = 2, which
                            // the clamp below lowers to 1.5.
                            float adj = xPos / yPos * srcPlg.Height / srcPlg.Width;

                            if (adj > MAX_TRANS_RATIO)
                            {
                                adj = MAX_TRANS_RATIO;
                            }
                            else if (adj < 1 / MAX_TRANS_RATIO)
                            {
                                adj = 1 / MAX_TRANS_RATIO;
                            }

                            float dstH = srcPlg.Height;
                            float dstW = srcPlg.Width * adj;
                            float zoomRatio;
                            // Scales uniformly to whichever side limits first. Continuing the
                            // example, 150×40 text in a 200×40 cell compares 6000 with 8000, so it
                            // is scaled by height to 150×40.
                            if (yPos * dstW > xPos * dstH)
                            {
                                zoomRatio = xPos / dstW;
                            }
                            else
                            {
                                zoomRatio = yPos / dstH;
                            }

                            dstH = dstH * zoomRatio;
                            dstW = dstW * zoomRatio;

                            if (orientation == Orientation.Horizontal)
                            {
                                using Matrix matrix = new Matrix(srcPlg, GetPlgpts((w - dstW) * 0.5F, dy[i] + (cellSize * 0.5F) - (dstH * 0.5F), dstW, dstH));
                                // Centres the line horizontally on the stamp and vertically in its
                                // cell, which starts at dy[i].
                                g.Transform = matrix;
                            }
                            else
                            {
                                using Matrix matrix = new Matrix(srcPlg, GetPlgpts(dx[i] - (cellSize * 0.5F) - (dstW * 0.5F), (h - dstH) * 0.5F, dstW, dstH));
                                // Columns run right to left, so the cell's centre lies half a cell
                                // to the left of dx[i]; the text is centred vertically on the
                                // stamp.
                                g.Transform = matrix;
                            }

                            g.FillPath(brush, path);
                        }
                    }
                }
            }
        }

        private float CircleCutLength(float a, float x)
        {
            // Gives the chord of a circle of diameter a at offset x, measured from the centre as a
            // fraction of the radius. Offset 0 gives a, and offset √2/2 gives about 0.707a.
            return (float)(a * Math.Sqrt(1 - (x * x)));
        }

        public override void DrawBitmap(ref Bitmap bmp, double scale, Color backColor)
        {
            if (bmp != null)
            {
                // Width and height are scaled separately, so the drawn stamp keeps the frame's own
                // proportions rather than a square.
                int w = (int)(size.Width * scale);
                int h = (int)(size.Height * scale);

                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(backColor);
                    // Clears bmp and centres the scaled metafile in it. This needs a prior Refresh
                    // to have produced mf.
                    g.DrawImage(mf, (bmp.Width - w) / 2, (bmp.Height - h) / 2, w, h);
                }
            }
        }

        public override Metafile GetMetafile()
        {
            return mf;
        }

        public string TextBody
        {
            get { return textBody; }
            set { textBody = value; }
        }

        public FrameType FrameType
        {
            get { return frameType; }
            set { frameType = value; }
        }

        public Orientation Orientation
        {
            get { return orientation; }
            set { orientation = value; }
        }

        public float CornerR
        {
            get { return cornerR; }
            set { cornerR = value; }
        }
    }
}
#pragma warning restore CA1062
