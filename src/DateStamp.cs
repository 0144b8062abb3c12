/*
 * Draws a round date stamp: a circle cut by two horizontal splitter lines into a middle band, with
 * a fitted middle text and optional ID line inside the band and multi-line text arched above and
 * below it. Refresh renders everything into the metafile held in mf, which DrawBitmap and
 * GetMetafile then hand out, so Refresh must run after any property change and before either is
 * used. The Size setter keeps diameter in step with the drawing size. Load and Save round-trip the
 * public properties through XML, and GetTodayText formats the current date under a chosen
 * calendar.
 */
#pragma warning disable CA1062

namespace ClickStamper
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public class DateStamp : Stamp
    {
        public string TopText { get; set; } = "";
        public string MiddleText { get; set; } = "";
        public string BottomText { get; set; } = "";
        public bool IsToday { get; set; } = true;
        public string DateStyle { get; set; } = "\"'\"yy.MM.dd";
        /// <summary>
        /// Distance between the two splitter lines as a fraction of the inner circle's diameter mr;
        /// with mr 98 the default 0.3 gives a band 29.4 units tall.
        /// </summary>
        public float SplitRatio { get; set; } = 0.3f;
        /// <summary>
        /// Share of the band's usable height that goes to the ID line when UseID is set; the middle
        /// text gets the remaining share.
        /// </summary>
        public float SplitRatioID { get; set; } = 0.4f;
        /// <summary>
        /// Number of random bytes CreateID draws; each byte adds two hex digits to StampID.
        /// </summary>
        public int IDLength { get; set; } = 4;

        /// <summary>
        /// Drawing width minus one, the reference for every centred coordinate in Refresh and for
        /// the drawn size in DrawBitmap.
        /// </summary>
        private float diameter;
        /// <summary>
        /// Null until Refresh first runs; replaced by a new metafile on every Refresh.
        /// </summary>
        private Metafile mf;
        /// <summary>
        /// Only the family and style of this font are used: the middle text and ID are built as
        /// paths at a fixed em size and then scaled to fit.
        /// </summary>
        private Font middleFont = new Font("MS PGothic", 12);

        public DateStamp()
        {
            diameter = size.Width - 1;
        }

        /// <summary>
        /// ファイルから判子を読み込む
        /// </summary>
        /// <param name="path">読み込むファイルのパス</param>
        /// <returns>読み込まれた判子</returns>
        public static DateStamp Load(string path)
        {
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer seri = new XmlSerializer(typeof(DateStamp));
                    DateStamp ds = (DateStamp)seri.Deserialize(fs);

                    // XML reading turns CRLF line breaks into LF, so they are restored to CRLF
                    // here. Collapsing CRLF to LF first keeps an existing CRLF from becoming CR CR
                    // LF.
                    ds.TopText = ds.TopText.Replace("\r\n", "\n").Replace("\n", "\r\n");
                    ds.BottomText = ds.BottomText.Replace("\r\n", "\n").Replace("\n", "\r\n");

                    return ds;
                }
            }
            else
            {
                // A missing file yields a stamp with default settings instead of an error.
                return new DateStamp();
            }
        }

        /// <summary>
        /// ファイルへ判子を保存する
        /// </summary>
        /// <param name="path">保存先のパス</param>
        public void Save(string path)
        {
            // Records the running application's version in productVersion before the object is
            // serialized.
            productVersion = Application.ProductVersion;

            // FileMode.Create overwrites any existing file at path.
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                XmlSerializer seri = new XmlSerializer(typeof(DateStamp));
                seri.Serialize(fs, this);
            }
        }

        /// <summary>
        /// ランダムなシリアルNoを生成して StampID にセットします
        /// </summary>
        public void CreateID()
        {
            var buffer = new byte[IDLength];

            new RNGCryptoServiceProvider().GetBytes(buffer);
            // BitConverter joins the bytes as hyphen-separated hex pairs, so the default IDLength
            // of 4 yields an 11-character ID in the form XX-XX-XX-XX.
            StampID = BitConverter.ToString(buffer);
        }

        /// <summary>
        /// 今日の日付からスタイルに従って文字列を作る
        /// </summary>
        /// <param name="locale">暦法</param>
        /// <param name="dateStyle">日付スタイルの指定文字列</param>
        /// <returns>出来上がった文字列</returns>
        public static string GetTodayText(Locale locale, string dateStyle)
        {
            string todayText;

            try
            {
                CultureInfo cultureInfo;

                switch (locale)
                {
                    case Locale.JapaneseJapaneseAnnoDomini:
                        // The true argument keeps the user's overrides of ja-JP settings. Swapping
                        // in the Gregorian calendar makes this culture print Western years, while
                        // the next case prints Japanese era years.
                        cultureInfo = new CultureInfo("ja-JP", true);
                        cultureInfo.DateTimeFormat.Calendar = new GregorianCalendar();
                        todayText = DateTime.Now.ToString(dateStyle, cultureInfo);
                        break;

                    case Locale.JapaneseJapaneseJapanese:
                        cultureInfo = new CultureInfo("ja-JP", true);
                        cultureInfo.DateTimeFormat.Calendar = new JapaneseCalendar();
                        todayText = DateTime.Now.ToString(dateStyle, cultureInfo);
                        break;

                    case Locale.EnglishUnitedStates:
                        cultureInfo = new CultureInfo("en-US", true);
                        cultureInfo.DateTimeFormat.Calendar = new GregorianCalendar();
                        todayText = DateTime.Now.ToString(dateStyle, cultureInfo);
                        break;

                    default:
                        // Locale values without a case produce a fixed message instead of a date.
                        todayText = "不明なロケールです";
                        break;
                }
            }
            catch (FormatException)
            {
                // An invalid dateStyle is reported as a fixed message text instead of an
                // exception, so callers always get a string.
                todayText = "書式エラー";
            }

            return todayText;
        }

        public override Size Size
        {
            get
            {
                return size;
            }

            set
            {
                size = value;
                // Keeps diameter in step with the new size; the next Refresh uses it.
                diameter = size.Width - 1;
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

                // Diameter of the frame's centre line: the pen straddles the outline, so the
                // circle is inset by half the frame width on each side.
                float mr = diameter - frameWidth;

                if (frameWidth > 0)
                {
                    g.DrawEllipse(pen1, frameWidth / 2, frameWidth / 2, mr, mr);
                }

                float w = mr * SplitRatio;
                // Length of the chord at distance w/2 from the centre, sqrt(mr² − w²); with mr 98
                // and w 29.4 it is about 93.5. This is where the splitter lines meet the circle.
                float x = (float)Math.Sqrt((mr * mr) - (w * w));

                if (splitterWidth > 0)
                {
                    // The two splitters sit w/2 above and below the centre, each spanning the
                    // chord x centred on the circle.
                    g.DrawLine(pen2, (diameter - x) / 2, (diameter - w) / 2, (diameter + x) / 2, (diameter - w) / 2);
                    g.DrawLine(pen2, (diameter - x) / 2, (diameter + w) / 2, (diameter + x) / 2, (diameter + w) / 2);
                }

                if (MiddleText != "")
                {
                    using GraphicsPath path = new GraphicsPath();

                    // The em size of 100 is only a working size; the path is scaled onto its
                    // target area by a matrix afterwards.
                    path.AddString(
                        MiddleText,
                        middleFont.FontFamily,
                        (int)middleFont.Style,
                        100,
                        new Point(0, 0),
                        sFormat);

                    RectangleF srcPlg2 = path.GetBounds();

                    if (!(srcPlg2.IsEmpty))
                    {
                        // xMax is the band's usable height between the splitters, and yMax is the
                        // usable width along the chord, despite the names.
                        float xMax = w - splitterWidth - margin * 2;
                        float yMax = x - frameWidth - margin;

                        float topAreaRatio = 0;
                        float topAreaOffset = 0;

                        if (UseID)
                        {
                            topAreaRatio = SplitRatioID;
                            topAreaOffset = margin;
                        }

                        // Height left for the middle text: all of xMax without an ID, or the 1 −
                        // SplitRatioID share minus half a margin when UseID reserves room for the
                        // ID below it.
                        float yMax2 = (xMax * (1 - topAreaRatio)) - (topAreaOffset / 2);
                        float zoomRatio2;

                        // Comparing cross products avoids division: if the text is relatively
                        // taller than the area yMax by yMax2, it is scaled to fit the height;
                        // otherwise it is scaled to fit the width.
                        if (srcPlg2.Height * yMax > srcPlg2.Width * yMax2)
                        {
                            zoomRatio2 = yMax2 / srcPlg2.Height;
                        }
                        else
                        {
                            zoomRatio2 = yMax / srcPlg2.Width;
                        }

                        float dstH2 = srcPlg2.Height * zoomRatio2;
                        float dstW2 = srcPlg2.Width * zoomRatio2;

                        using Matrix matrix2 = new Matrix(
                            srcPlg2,
                            GetPlgpts(
                                (diameter - dstW2) / 2,
                                ((diameter - xMax) + yMax2 - dstH2) / 2,
                                dstW2,
                                dstH2));
                        // Maps the path bounds onto the target area, centred horizontally and
                        // centred vertically within the top yMax2 of the band, which starts at
                        // (diameter − xMax) / 2.
                        g.Transform = matrix2;

                        g.FillPath(brush, path);

                        using GraphicsPath path2 = new GraphicsPath();

                        // The ID is only considered after the middle text has been drawn. Its path
                        // is built whenever StampID is set, but it is drawn only when UseID is
                        // true.
                        if (StampID != null && StampID != "")
                        {
                            path2.AddString(
                                "ID:" + StampID,
                                middleFont.FontFamily,
                                (int)middleFont.Style,
                                100,
                                new Point(0, 0),
                                sFormat);

                            RectangleF srcPlg3 = path2.GetBounds();

                            if (UseID && !(srcPlg3.IsEmpty))
                            {
                                // Height of the ID slice at the bottom of the band: the
                                // SplitRatioID share of xMax minus half the margin that separates
                                // it from the middle text.
                                float yMax3 = (xMax * topAreaRatio) - (topAreaOffset / 2);
                                float zoomRatio3;

                                if (srcPlg3.Height * yMax > srcPlg3.Width * yMax3)
                                {
                                    zoomRatio3 = yMax3 / srcPlg3.Height;
                                }
                                else
                                {
                                    zoomRatio3 = yMax / srcPlg3.Width;
                                }

                                float dstH3 = srcPlg3.Height * zoomRatio3;
                                float dstW3 = srcPlg3.Width * zoomRatio3;

                                using Matrix matrix3 = new Matrix(
                                    srcPlg3,
                                    GetPlgpts(
                                        (diameter - dstW3) / 2,
                                        ((diameter + xMax) - yMax3 - dstH3) / 2,
                                        dstW3,
                                        dstH3));
                                // Centres the ID within the bottom yMax3 of the band, measured up
                                // from the band's lower edge at (diameter + xMax) / 2.
                                g.Transform = matrix3;

                                g.FillPath(brush, path2);
                            }
                        }
                    }
                }

                // Top lines are walked from last to first, so the last line sits just above the
                // band and earlier lines stack outward toward the rim.
                string[] aryTopText = TopText.Replace("\r\n", "\n").Split('\n');
                // yPos1 is twice the distance from the centre to the bottom edge of the next top
                // line; it starts a margin clear of the upper splitter.
                float yPos1 = w + splitterWidth + (margin * 2);

                for (int i = aryTopText.Length - 1; i >= 0; i--)
                {
                    if (aryTopText[i] != "")
                    {
                        using GraphicsPath path = new GraphicsPath();

                        path.AddString(
                            aryTopText[i],
                            font.FontFamily,
                            (int)font.Style,
                            100,
                            new Point(0, 0),
                            sFormat);

                        RectangleF srcPlg1 = path.GetBounds();
                        SpaceTransformH(ref srcPlg1, aryTopText[i]);

                        if (!(srcPlg1.IsEmpty))
                        {
                            // Solves a·h² + b·h + c = 0 for the line height h, so that the line's
                            // outer corners touch a circle of diameter mr − frameWidth − 2·margin.
                            // Here a = 1 + (k/2)², where k is the width-to-height ratio. For
                            // example, with k 2, yPos1 0 and that diameter 100: a 2, b 0, c −2500,
                            // h ≈ 35.36 and width ≈ 70.7, and each corner lies 50 from the centre.
                            float a = 1 + ((srcPlg1.Width / (2 * srcPlg1.Height)) * (srcPlg1.Width / (2 * srcPlg1.Height)));
                            float b = yPos1;
                            float c = ((yPos1 * yPos1) - ((mr - frameWidth - (margin * 2)) * (mr - frameWidth - (margin * 2)))) / 4;
                            float discriminant = (b * b) - (4 * a * c);

                            // A negative discriminant means no height fits, so the line is skipped
                            // and later lines try the same position.
                            if (discriminant >= 0)
                            {
                                float dstH = (-b + (float)Math.Sqrt(discriminant)) / (2 * a);
                                float dstW = dstH * srcPlg1.Width / srcPlg1.Height;

                                // A non-positive root means yPos1 already reaches the rim, so no
                                // room is left for this line.
                                if (dstH > 0 && dstW > 0)
                                {
                                    using Matrix matrix1 = new Matrix(
                                        srcPlg1,
                                        GetPlgpts((diameter - dstW) / 2, ((diameter - yPos1) / 2) - dstH, dstW, dstH));
                                    // Centres the line horizontally with its bottom edge at yPos1
                                    // / 2 above the centre.
                                    g.Transform = matrix1;

                                    g.FillPath(brush, path);

                                    // Moves the next line's bottom edge out by this line's height
                                    // plus a margin; the step is doubled because yPos1 is a
                                    // doubled distance.
                                    yPos1 += (dstH + margin) * 2;
                                }
                            }
                        }
                    }
                }

                // Mirrors the top-text pass below the band: lines run first to last going
                // downward, with each line's top edge at yPos2 / 2 below the centre.
                string[] aryBottomText = BottomText.Replace("\r\n", "\n").Split('\n');
                float yPos2 = w + splitterWidth + (margin * 2);

                for (int i = 0; i < aryBottomText.Length; i++)
                {
                    if (aryBottomText[i] != "")
                    {
                        using GraphicsPath path = new GraphicsPath();

                        path.AddString(
                            aryBottomText[i],
                            font.FontFamily,
                            (int)font.Style,
                            100,
                            new Point(0, 0),
                            sFormat);

                        RectangleF srcPlg1 = path.GetBounds();
                        SpaceTransformH(ref srcPlg1, aryBottomText[i]);

                        if (!(srcPlg1.IsEmpty))
                        {
                            float a = 1 + ((srcPlg1.Width / (2 * srcPlg1.Height)) * (srcPlg1.Width / (2 * srcPlg1.Height)));
                            float b = yPos2;
                            float c = ((yPos2 * yPos2) - ((mr - frameWidth - (margin * 2)) * (mr - frameWidth - (margin * 2)))) / 4;
                            float discriminant = (b * b) - (4 * a * c);

                            if (discriminant >= 0)
                            {
                                float dstH = (-b + (float)Math.Sqrt(discriminant)) / (2 * a);
                                float dstW = dstH * srcPlg1.Width / srcPlg1.Height;

                                if (dstH > 0 && dstW > 0)
                                {
                                    using Matrix matrix1 = new Matrix(
                                        srcPlg1,
                                        GetPlgpts((diameter - dstW) / 2, (diameter + yPos2) / 2, dstW, dstH));
                                    // The top of this line sits at yPos2 / 2 below the centre, and
                                    // the line grows toward the rim.
                                    g.Transform = matrix1;

                                    g.FillPath(brush, path);

                                    yPos2 += (dstH + margin) * 2;
                                }
                            }
                        }
                    }
                }
            }
        }

        public override void DrawBitmap(ref Bitmap bmp, double scale, Color backColor)
        {
            if (bmp != null)
            {
                // The stamp is round, so both sides use the diameter scaled by scale, truncated to
                // whole pixels.
                int w = (int)(diameter * scale);
                int h = (int)(diameter * scale);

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

        public bool UseID { get; set; }

        /// <summary>
        /// Exposes middleFont as text through FontConverter, so the font can be stored as a plain
        /// string property by the XML round-trip in Load and Save.
        /// </summary>
        public string MiddleFont
        {
            get
            {
                var converter = new FontConverter();

                return converter.ConvertToString(middleFont);
            }

            set
            {
                var converter = new FontConverter();

                middleFont = (Font)converter.ConvertFromString(value);
            }
        }

        public Locale Locale { get; set; }

        /// <summary>
        /// Produced by CreateID and drawn, prefixed with ID:, only when UseID is true and there is
        /// middle text.
        /// </summary>
        public string StampID { get; set; }
    }
}
#pragma warning restore CA1062
