/*
 * Checks stamp output directly, without any window. It covers the date text GetTodayText builds
 * for a locale and format, and the number of groups CreateID produces. It also samples pixels of
 * stamps drawn at their own size on white to find the frame, the bands or splitter, and the text.
 */
using System;
using System.Drawing;
using System.Globalization;
using Xunit;

namespace ClickStamper.Tests
{
    public class StampDrawingTests : TestBase
    {
        [Fact]
        public void TodayTextFollowsLocaleAndStyle()
        {
            Assert.Equal(DateTime.Now.Year.ToString(), DateStamp.GetTodayText(Locale.JapaneseJapaneseAnnoDomini, "yyyy"));
            // The "gg" format with the Japanese calendar gives the era name of the current date.
            Assert.Equal("令和", DateStamp.GetTodayText(Locale.JapaneseJapaneseJapanese, "gg"));
            Assert.Contains(DateStamp.GetTodayText(Locale.EnglishUnitedStates, "MMMM"), new CultureInfo("en-US").DateTimeFormat.MonthNames);
            // A lone "%" is not a valid format, and GetTodayText returns the error text 書式エラー
            // instead of throwing.
            Assert.Equal("書式エラー", DateStamp.GetTodayText(Locale.JapaneseJapaneseAnnoDomini, "%"));
        }

        [Fact]
        public void CreateIdMakesIdLengthBytes()
        {
            var stamp = new DateStamp { IDLength = 6 };

            stamp.CreateID();

            // IDLength sets how many dash-separated groups the ID has.
            Assert.Equal(6, stamp.StampID.Split('-').Length);
        }

        [Fact]
        public void DateStampDrawsRingBandsAndMiddleText()
        {
            // A default date stamp is drawn. The pixels checked lie on the left of the ring, on
            // the two band lines above and below the middle, and in the middle text area. The
            // corner at (3, 3) lies outside the circle.
            Bitmap bmp = Draw(new DateStamp { MiddleText = "26.12.18" });

            Assert.True(IsRed(bmp.GetPixel(1, 39)), "ring");
            Assert.True(IsRed(bmp.GetPixel(10, 28)), "upper band line");
            Assert.True(IsRed(bmp.GetPixel(10, 51)), "lower band line");
            Assert.True(AnyRed(bmp, new Rectangle(20, 33, 40, 14)), "middle text");
            Assert.False(IsRed(bmp.GetPixel(3, 3)), "outside the ring");
        }

        [Theory]
        [InlineData(FrameType.Square, Orientation.Horizontal)]
        [InlineData(FrameType.Square, Orientation.Vertical)]
        [InlineData(FrameType.Circle, Orientation.Horizontal)]
        [InlineData(FrameType.Circle, Orientation.Vertical)]
        public void GeneralStampDrawsFrameSplitterAndTextInPlace(FrameType frameType, Orientation orientation)
        {
            Bitmap bmp = Draw(new GeneralStamp
            {
                TextBody = "AB\r\nCD",
                FrameType = frameType,
                Orientation = orientation,
                Size = new Size(120, 80),
            });
            bool horizontal = orientation == Orientation.Horizontal;

            Assert.True(IsRed(bmp.GetPixel(1, 39)), "left side of the frame");
            // The top edge at (20, 1) is only red for a square frame; a circle's outline there
            // lies further down.
            Assert.Equal(frameType == FrameType.Square, IsRed(bmp.GetPixel(20, 1)));
            // A horizontal stamp has a splitter across its middle row, and (4, 39) lies on it; a
            // vertical stamp has a splitter down its middle column, through (59, 4).
            Assert.Equal(horizontal, IsRed(bmp.GetPixel(4, 39)));
            Assert.Equal(!horizontal, IsRed(bmp.GetPixel(59, 4)));
            if (horizontal)
            {
                Assert.True(AnyRed(bmp, new Rectangle(40, 14, 40, 16)), "first row");
                Assert.True(AnyRed(bmp, new Rectangle(40, 50, 40, 16)), "second row");
            }
            else
            {
                // In vertical mode the first line of text is the column on the right, and the next
                // line is to its left.
                Assert.True(AnyRed(bmp, new Rectangle(70, 25, 20, 30)), "first column, on the right");
                Assert.True(AnyRed(bmp, new Rectangle(30, 25, 20, 30)), "second column");
            }
        }
    }
}
