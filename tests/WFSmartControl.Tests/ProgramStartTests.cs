/*
 * Checks the state the running program reaches once started. The main form's tab control must hold
 * the five page forms in tab order, with the expected title and the Setup button checked. The
 * start's monitor scan must have filled in the display list, DDC/CI support, the EDID serial
 * number and the capability string.
 */
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using WFSmartControl.Services;
using WFSmartControl.SmartControlUI;
using Xunit;

namespace WFSmartControl.Tests
{
    public class ProgramStartTests
    {
        [Fact]
        public void MainOpensOnSetupWithItsFivePagesCreatedAndTheMonitorScanned()
        {
            SmartControl main = ProgramFixture.Main;

            // Searches the main form recursively for the tab control, then walks its tab pages in
            // order and collects the names of the WF_Base forms hosted on them, so the asserted
            // array is in tab order.
            string[] pages = ProgramFixture.OnUi(() => main.Controls.Find("skinTabControlMain", true).OfType<SkinTabControl>().First()
                .TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<WF_Base>()).Select(f => f.Name).ToArray());
            Assert.Equal(new[] { "WF_Picture", "WF_Color", "WF_ECOPower", "WF_Other", "WF_Setup" }, pages);
            Assert.Equal("SmartControl", ProgramFixture.OnUi(() => main.Text));
            // The Setup button is a private field, so it is read by reflection; its Checked state
            // tells which page the form opened on.
            Assert.True(ProgramFixture.OnUi(() => ((ToolStripButton)main.GetType().GetField("MaintoolSButton_Setup",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main)).Checked));
            Assert.Equal(new[] { "1-SIM 27Q", "2-SIM 24" }, WF_Base.G_aListDisplayName);
            Assert.True(WF_Base.G_bSupportDDCCICommand);
            Assert.Equal("SIM27Q000001", DDCHelperAPI.stMonitorEDIDInfo_t.sSerialNumber);
            Assert.Contains("vcp(", DDCHelperAPI.stMonitorCapPackage_t.strCapabilites);
        }
    }
}
