/*
 * Tests TargetInfo directly, with no device. Target builds a struct whose Num picks the slot and
 * whose ID is Num + 1, with fixed range, angle, velocity and type, so the label text is
 * predictable. The tests check how UserInfo's checked fields shape the label, how the _HX/_HY
 * trail fills and restarts, and how SetNull differs from Clear.
 */
using NanoradarLib;
using Xunit;

namespace Tachometer.Tests
{
    public class TargetInfoTests
    {
        private static TargetInfo.RadarTargetInfoStruct Target(int num, double x, double y)
        {
            TargetInfo.RadarTargetInfoStruct tar = new TargetInfo.RadarTargetInfoStruct();
            tar.Num = num;
            tar.ID = num + 1;
            tar.XAxis = x;
            tar.YAxis = y;
            tar.Range = 10;
            tar.Angle = 1.5;
            tar.Velocity = -2;
            tar.Type = 3;
            return tar;
        }

        [Fact]
        public void LabelShowsOnlyThePartsThatUserInfoHasChecked()
        {
            TargetInfo targets = new TargetInfo();
            TargetInfo.RadarTargetInfoStruct tar = Target(0, 1, 2);
            targets.Set(ref tar);
            Assert.Equal("ID=1 A=1.50° R= 10.00m V= -2.00m/s Type= 3 ", targets._PlotText[0]);

            // UserInfo is a shared singleton, so the finally block puts both fields back for the
            // tests that follow. The expected text shows that unchecking Rcs removes the Type part
            // as well as Angle's part.
            UserInfo.GetInstance().Angle = "Unchecked";
            UserInfo.GetInstance().Rcs = "Unchecked";
            try
            {
                targets.Set(ref tar);
                Assert.Equal("ID=1 R= 10.00m V= -2.00m/s ", targets._PlotText[0]);
            }
            finally
            {
                UserInfo.GetInstance().Angle = "Checked";
                UserInfo.GetInstance().Rcs = "Checked";
            }
        }

        [Fact]
        public void TrailRestartsAfterClearPointPointsWipingThePlot()
        {
            TargetInfo targets = new TargetInfo();
            // i % 2 alternates the slots, so i = 49 is the last to reach slot 1 (x 49), and each
            // Set adds one trail point: the 50th lands at index 49 with x 50 and y 100.
            for (int i = 1; i <= 50; i++)
            {
                TargetInfo.RadarTargetInfoStruct tar = Target(i % 2, i, i * 2);
                targets.Set(ref tar);
            }
            Assert.Equal(50, targets._HX[49]);
            Assert.Equal(100, targets._HY[49]);
            Assert.Equal(49, targets._X[1]);

            TargetInfo.RadarTargetInfoStruct last = Target(1, 51, 102);
            // The trail is full after fifty points, so the 51st Set restarts it. Only its own x
            // stays at _HX[0], and the expected values show the slots wiped as by Clear, even slot
            // 1, which this target uses.
            targets.Set(ref last);
            Assert.Equal(51, targets._HX[0]);
            Assert.Equal(0, targets._HX[1]);
            Assert.Equal(0, targets._HX[49]);
            Assert.Equal(0, targets._X[1]);
            Assert.Null(targets._PlotText[1]);
        }

        [Fact]
        public void SetNullEmptiesOneSlotAndClearEmptiesAll()
        {
            TargetInfo targets = new TargetInfo();
            TargetInfo.RadarTargetInfoStruct first = Target(0, 1, 2), second = Target(1, 3, 4);
            targets.Set(ref first);
            targets.Set(ref second);

            // SetNull empties only the slot of the target it is given; slot 1 keeps its x of 3.
            targets.SetNull(ref first);
            Assert.Equal(-1, targets._X[0]);
            Assert.Equal(-1, targets._Y[0]);
            Assert.Equal(string.Empty, targets._PlotText[0]);
            Assert.Equal(3, targets._X[1]);

            // Clear resets every slot to 0 and null, not to -1 and empty, and also empties the
            // trail.
            targets.Clear();
            Assert.Equal(0, targets._X[1]);
            Assert.Null(targets._PlotText[1]);
            Assert.Equal(0, targets._HX[0]);

            // After Clear the trail starts again at index 0.
            targets.Set(ref first);
            Assert.Equal(1, targets._HX[0]);
            Assert.Equal(0, targets._HX[1]);
        }
    }
}
