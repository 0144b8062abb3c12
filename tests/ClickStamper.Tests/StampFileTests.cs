/*
 * Saves each stamp type to a file and loads it back, checking that every field set before saving
 * returns. It also checks how text, colour and enum values appear after the round trip.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace ClickStamper.Tests
{
    public class StampFileTests : TestBase
    {
        [Fact]
        public void DateStampSavedAndLoadedKeepsFieldsAndCrlf()
        {
            string path = SaveDateStamp("a.csdate", s =>
            {
                s.TopText = "上段1\n上段2";
                s.MiddleText = "中段";
                s.BottomText = "下段1\r\n下段2";
                s.IsToday = false;
                s.DateStyle = "yyyy/MM/dd";
                s.Locale = Locale.EnglishUnitedStates;
                s.SplitRatio = 0.4f;
                s.UseID = true;
                s.StampID = "AB-CD";
                s.Color = "#0000FF";
                s.FrameWidth = 3;
                s.Size = new Size(120, 120);
            });

            DateStamp loaded = DateStamp.Load(path);

            // A bare "\n" saved in the text comes back as "\r\n", while text already using "\r\n"
            // is unchanged.
            Assert.Equal("上段1\r\n上段2", loaded.TopText);
            Assert.Equal("中段", loaded.MiddleText);
            Assert.Equal("下段1\r\n下段2", loaded.BottomText);
            Assert.False(loaded.IsToday);
            Assert.Equal("yyyy/MM/dd", loaded.DateStyle);
            Assert.Equal(Locale.EnglishUnitedStates, loaded.Locale);
            Assert.Equal(0.4f, loaded.SplitRatio);
            Assert.True(loaded.UseID);
            Assert.Equal("AB-CD", loaded.StampID);
            // The colour saved as "#0000FF" loads back as the name "Blue".
            Assert.Equal("Blue", loaded.Color);
            Assert.Equal(3, loaded.FrameWidth);
            Assert.Equal(120, loaded.Size.Width);
        }

        [Fact]
        public void GeneralStampSavedAndLoadedKeepsFieldsAndCrlf()
        {
            var stamp = new GeneralStamp
            {
                TextBody = "一行目\n二行目",
                FrameType = FrameType.Circle,
                Orientation = Orientation.Vertical,
                CornerR = 4,
                Size = new Size(100, 60),
            };
            string path = PathOf("a.csgen");

            stamp.Save(path);
            GeneralStamp loaded = GeneralStamp.Load(path);

            // As with the date stamp, the general stamp's lone line feed comes back as CRLF.
            Assert.Equal("一行目\r\n二行目", loaded.TextBody);
            Assert.Equal(FrameType.Circle, loaded.FrameType);
            Assert.Equal(Orientation.Vertical, loaded.Orientation);
            Assert.Equal(4, loaded.CornerR);
            Assert.Equal(new Size(100, 60), loaded.Size);
            // The saved file is XML in which the enum appears by name.
            Assert.Contains("<FrameType>Circle</FrameType>", File.ReadAllText(path));
        }
    }
}
