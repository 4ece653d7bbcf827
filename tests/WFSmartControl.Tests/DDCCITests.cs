using System.Collections.Generic;
using System.Runtime.InteropServices;
using CSDDCHelperAPILib;
using Xunit;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;

namespace WFSmartControl.Tests
{
    // DDC/CI against the monitors' stand-in (stubs/DDCDevice): display 0 answers DDC/CI, display 1 does not.
    public class DDCCITests
    {
        /// <summary>
        /// Per FaultyReplyIsRefused, a fault spoils only the next reply: one read fails, and the
        /// read after it succeeds.
        /// </summary>
        [DllImport("DDCDevice")]
        private static extern void DDCDevSetFault(string sDeviceName, int iFault);

        public DDCCITests()
        {
            // xUnit makes a new instance per test, so the helper is initialised before each one.
            DDCHelperAPI.DDCCIHelperIni_CS();
        }

        [Fact]
        public void SupportComesFromTheCapabilityString()
        {
            Assert.True(DDCHelperAPI.EnumMonitorCapabilitesStr_CS(0));
            Assert.StartsWith("(prot(monitor)", DDCHelperAPI.stMonitorCapPackage_t.strCapabilites);
            Assert.EndsWith("mccs_ver(2.2))", DDCHelperAPI.stMonitorCapPackage_t.strCapabilites);
            Assert.True(DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)eVCPOpCode_E.VCPDC_StereoMode));
            Assert.True(DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)eVCPOpCode_E.VCPDC_ColorTempIndex));
            // 0x13 is only a value of the input list, not a code.
            Assert.False(DDCHelperAPI.judgeMornitorSupportOneCapabilites(0x13));
            // With a second argument the code is looked for among that list's values: 0B is one of
            // them, while 14 only heads the list.
            Assert.True(DDCHelperAPI.judgeMornitorSupportOneCapabilites(0x0B, "14(01 05 0B)"));
            Assert.False(DDCHelperAPI.judgeMornitorSupportOneCapabilites(0x14, "14(01 05 0B)"));
            Assert.True(DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)eVCPOpCode_E.BlackLevel, null));
        }

        [Fact]
        public void ASavedDisplayThatIsGoneGivesTheFirstAndTheEDIDParses()
        {
            List<string> aName = new List<string>();
            string sCur = "3-GONE";
            // 3-GONE is not among the enumerated names, so the call returns 0 and replaces the
            // saved name with the first display's.
            Assert.Equal(0, DDCHelperAPI.EnumDisplayIDIni_CS(ref aName, ref sCur));
            Assert.Equal("1-SIM 27Q", sCur);

            // The Info page's fields that the start and display switch tests do not read.
            Assert.Equal(0, DDCHelperAPI.MonitorGetFactorySN_CS(0, 20, 32));
            stMonitorEDIDInfo_T st = DDCHelperAPI.stMonitorEDIDInfo_t;
            Assert.Equal("Week12-2023", st.sManufacturerDate);
            Assert.Equal("SIM2701", st.PlugAndPlayID);
            Assert.Equal("2560x1440@60Hz", st.TimingRecommandation);
            Assert.Equal("x=0.640 y=0.330", st.RedChromaticity);
            Assert.Equal("Digital, RGB 4:4:4 + YCrCb 4:4:4", st.DisplayTypeAndSignal);
        }

        [Theory]
        [InlineData(1)] // bad checksum
        [InlineData(2)] // wrong opcode
        public void FaultyReplyIsRefused(int iFault)
        {
            int iMax = 0;
            DDCHelperAPI.setStandardDDCCIValue_CS(0, eVCPOpCode_E.Brightness, 55);
            // \\.\DISPLAY1 is the device that index 0 reaches: the faulty read gives 0 with a
            // maximum of 0, and the next read gives the 55 written before.
            DDCDevSetFault(@"\\.\DISPLAY1", iFault);
            Assert.Equal(0, DDCHelperAPI.getStandardDDCCIValue_CS(0, eVCPOpCode_E.Brightness, ref iMax));
            Assert.Equal(0, iMax);
            Assert.Equal(55, DDCHelperAPI.getStandardDDCCIValue_CS(0, eVCPOpCode_E.Brightness, ref iMax));
            DDCDevSetFault(@"\\.\DISPLAY1", iFault);
            // A fault in the capability reply makes the read fail and leaves the string empty.
            Assert.False(DDCHelperAPI.EnumMonitorCapabilitesStr_CS(0));
            Assert.Equal(string.Empty, DDCHelperAPI.stMonitorCapPackage_t.strCapabilites);
        }

        [Fact]
        public void UnsupportedCodeReadsAsZeroWithNoMaximum()
        {
            // Starts at 7 so the test shows the call writes 0 rather than leaving iMax alone.
            int iMax = 7;
            Assert.Equal(0, DDCHelperAPI.getStandardDDCCIValue_CS(0, (eVCPOpCode_E)0x13, ref iMax));
            Assert.Equal(0, iMax);
        }
    }
}
