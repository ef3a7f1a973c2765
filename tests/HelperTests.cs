using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RaldaTec.Tests
{
    public class HelperTests
    {
        private class Item : ICloneable
        {
            public int Value;
            public object Clone() { return new Item { Value = Value }; }
        }

        [Fact]
        public void ModificationTimeIsTheFilesLastWrite()
        {
            string file = Path.GetTempFileName();
            try
            {
                var written = new DateTime(2025, 6, 1, 12, 30, 45);
                File.SetLastWriteTime(file, written);
                Assert.True(CommonClass.DateTimeEquals(written, CommonClass.GetModTime(file)));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void DateTimesAreEqualToTheSecond()
        {
            var time = new DateTime(2025, 6, 1, 12, 30, 45, 100);
            Assert.True(CommonClass.DateTimeEquals(time, time.AddMilliseconds(800)));
            Assert.False(CommonClass.DateTimeEquals(time, time.AddSeconds(1)));
        }

        [Fact]
        public void ImageTravelsAsJpegBytes()
        {
            using (var image = new Bitmap(40, 30))
            {
                byte[] bytes = CommonClass.ImageToByte(image);
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { bytes[0], bytes[1] });
                Assert.Equal(new Size(40, 30), CommonClass.ByteToImage(bytes).Size);
            }
        }

        [Fact]
        public void WorkDaysSkipTheWeekend()
        {
            DateTime last = DateTime.Today.LastWorkDay();
            DateTime prev = DateTime.Today.PrevWorkDay();
            foreach (DateTime day in new[] { last, prev })
            {
                Assert.NotEqual(DayOfWeek.Saturday, day.DayOfWeek);
                Assert.NotEqual(DayOfWeek.Sunday, day.DayOfWeek);
            }
            Assert.InRange((DateTime.Today - last).Days, 0, 2);
            Assert.InRange((DateTime.Today - prev).Days, 1, 3);
            Assert.True(prev <= last);
        }

        [Fact]
        public void RemoveAtDropsOneElement()
        {
            int[] source = { 1, 2, 3, 4 };
            Assert.Equal(new[] { 2, 3, 4 }, source.RemoveAt(0));
            Assert.Equal(new[] { 1, 3, 4 }, source.RemoveAt(1));
            Assert.Equal(new[] { 1, 2, 3 }, source.RemoveAt(3));
        }

        [Fact]
        public void CloneCopiesEachItem()
        {
            var list = new List<Item> { new Item { Value = 1 }, new Item { Value = 2 } };
            List<Item> copy = list.Clone();
            list[0].Value = 9;
            Assert.Equal(new[] { 1, 2 }, copy.ConvertAll(item => item.Value));
        }

        [Fact]
        public void IfInvokeRequiredRunsOnTheControlsThread()
        {
            using (var control = new Control())
            {
                control.CreateControl();
                int uiThread = Thread.CurrentThread.ManagedThreadId, ranOn = 0;
                var worker = new Thread(() => control.IfInvokeRequired(c => ranOn = Thread.CurrentThread.ManagedThreadId));
                worker.Start();
                while (worker.IsAlive) Application.DoEvents();
                Assert.Equal(uiThread, ranOn);

                control.IfInvokeRequired(c => ranOn = -1);
                Assert.Equal(-1, ranOn);
            }
        }
    }
}
