using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClickStamper.Tests
{
    public class StampFileTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public StampFileTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DateStampSavedAndLoadedKeepsFieldsAndCrlf()
        {
            var stamp = new DateStamp
            {
                TopText = "上段1\n上段2",
                MiddleText = "中段",
                BottomText = "下段1\r\n下段2",
                IsToday = false,
                DateStyle = "yyyy/MM/dd",
                Locale = Locale.EnglishUnitedStates,
                SplitRatio = 0.4f,
                UseID = true,
                StampID = "AB-CD",
                Color = "#0000FF",
                FrameWidth = 3,
                Size = new System.Drawing.Size(120, 120),
            };
            string path = Path.Combine(folder, "a.csdate");

            stamp.Save(path);
            DateStamp loaded = DateStamp.Load(path);

            Assert.Equal("上段1\r\n上段2", loaded.TopText);
            Assert.Equal("中段", loaded.MiddleText);
            Assert.Equal("下段1\r\n下段2", loaded.BottomText);
            Assert.False(loaded.IsToday);
            Assert.Equal("yyyy/MM/dd", loaded.DateStyle);
            Assert.Equal(Locale.EnglishUnitedStates, loaded.Locale);
            Assert.Equal(0.4f, loaded.SplitRatio);
            Assert.True(loaded.UseID);
            Assert.Equal("AB-CD", loaded.StampID);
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
                Size = new System.Drawing.Size(100, 60),
            };
            string path = Path.Combine(folder, "a.csgen");

            stamp.Save(path);
            GeneralStamp loaded = GeneralStamp.Load(path);

            Assert.Equal("一行目\r\n二行目", loaded.TextBody);
            Assert.Equal(FrameType.Circle, loaded.FrameType);
            Assert.Equal(Orientation.Vertical, loaded.Orientation);
            Assert.Equal(4, loaded.CornerR);
            Assert.Equal(new System.Drawing.Size(100, 60), loaded.Size);
            Assert.Contains("<FrameType>Circle</FrameType>", File.ReadAllText(path));
        }
    }
}
