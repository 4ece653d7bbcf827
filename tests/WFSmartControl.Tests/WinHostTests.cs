using System.Linq;
using System.Threading;
using CToolClassLib.Sys;
using Xunit;

namespace WFSmartControl.Tests
{
    /// <summary>CWinSysDisplay and CWinSysWithoutOperate as the forms call them, against the user32 stand-in.</summary>
    public class WinHostTests
    {
        [Fact]
        public void AResolutionFromTheListIsReportedBackAndOneTheDisplayLacksIsRefused()
        {
            const string device = @"\\.\DISPLAY2";
            // As WF_Picture: read the current mode, offer the list, change to the one chosen.
            CWinSysDisplay.getCurDisplaySetting(ref CWinSysDisplay.CCurDisplaySetting_c, device);
            string chosen = CWinSysDisplay.getAllDisplaySetting(device)
                .First(m => m != CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency);
            CWinSysDisplay.ChangeScreenDisplaySetting(chosen, device);
            var setting = new CWinSysDisplay.CCurDisplaySetting();
            CWinSysDisplay.getCurDisplaySetting(ref setting, device);
            Assert.Equal(chosen, setting.curResolutionDisplayFrequency);

            Assert.Equal(-2, CWinSysDisplay.ChangeScreenDisplaySetting("800x601-60", device));
            CWinSysDisplay.getCurDisplaySetting(ref setting, device);
            Assert.Equal(chosen, setting.curResolutionDisplayFrequency);
        }

        [Fact]
        public void ARotationIsReportedBackWithTheModeTurned()
        {
            const string device = @"\\.\DISPLAY1";
            var before = new CWinSysDisplay.CCurDisplaySetting();
            CWinSysDisplay.getCurDisplaySetting(ref before, device);
            string[] wxh = before.curResolutionDisplayFrequency.Split('x', '-');

            // As WF_Setup's ScreenRotate radio: setOrientation with the radio's text, then read back.
            CWinSysDisplay.setOrientation("90°", device);
            CWinSysDisplay.getCurDisplaySetting(ref CWinSysDisplay.CCurDisplaySetting_c, device);
            Assert.Equal("90°", CWinSysDisplay.CCurDisplaySetting_c.curOrientation);
            Assert.Equal(wxh[1] + "x" + wxh[0] + "-" + wxh[2], CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency);

            CWinSysDisplay.setOrientation("0°", device);
            CWinSysDisplay.getCurDisplaySetting(ref CWinSysDisplay.CCurDisplaySetting_c, device);
            Assert.Equal(before.curOrientation, CWinSysDisplay.CCurDisplaySetting_c.curOrientation);
            Assert.Equal(before.curResolutionDisplayFrequency, CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency);
        }

        [Fact]
        public void TheIdleTimeGrowsWithoutInput()
        {
            long first = CWinSysWithoutOperate.GetLastInputTime();
            Thread.Sleep(300);
            long second = CWinSysWithoutOperate.GetLastInputTime();
            Assert.InRange(second - first, 250, 1000);
        }
    }
}
