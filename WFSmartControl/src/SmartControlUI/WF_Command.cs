/*
 * Sends typed byte commands to the display chosen by G_DisplayIDIndex and shows the reply. Each
 * button handler strips spaces from its text box, converts the text to bytes with StringDeal, and
 * calls DDCHelperAPI; the Get path also reads a reply length and prints the reply text. Exceptions
 * in either handler are logged rather than shown.
 */
using CSDDCHelperAPILib;
using System;
using System.Reflection;
using System.Windows.Forms;
using CToolClassLib.StrDeal;
using log4net;

namespace WFSmartControl.SmartControlUI
{
    /// <summary>
    ///  Command调试接口
    /// </summary>
    public partial class WF_Command : WF_Base
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        ///  初始化
        /// </summary>
        public WF_Command()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the buttons it subscribes to must already
            // exist.
            WF_Command_UIEvent();
        }

        private void WF_Command_UIEvent() 
        {
            this.FormClosing += new FormClosingEventHandler(WF_Command_FormClosing);
            this.button_Set.Click += new EventHandler(Button_Set_Click);
            this.button_Get.Click += new EventHandler(Button_Get_Click);
        }

        private void Button_Set_Click(object sender, EventArgs e)
        {
            try
            {
                // Spaces are removed first, so "AB CD" and "ABCD" give the same bytes.
                byte[] buf = StringDeal.stringToabByte(this.richTextBox_Set.Text.Replace(" ", ""));
                DDCHelperAPI.setExternDDCCIValue_CS(G_DisplayIDIndex, buf, buf.Length);
            }
            catch (Exception exception)
            {
                LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
            }
        }

        /// <summary>
        ///  获取数据
        /// </summary>
        private void Button_Get_Click(object sender, EventArgs e) 
        {
            try
            {
                byte[] buf = StringDeal.stringToabByte(this.richTextBox_Get.Text.Replace(" ", ""));

                byte[] recBuf = new byte[1024];
                // The expected reply length comes from textBox_RecvLength (default "8");
                // non-numeric text makes Convert.ToInt32 throw, which the catch below logs.
                int iLength = DDCHelperAPI.getExternDDCCIValue_CS(G_DisplayIDIndex, buf, buf.Length, recBuf, Convert.ToInt32(this.textBox_RecvLength.Text));

                string sBuf = StringDeal.byteToString(recBuf);

                this.BeginInvoke(new System.Action(() =>
                {
                    // Keeps two characters per returned byte, so iLength 3 shows the first 6
                    // characters.
                    this.richTextBox__Recv.Text = sBuf.Substring(0, 2 * iLength);
                }));
            }
            catch (Exception exception)
            {
                LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
            }
        }


        /// <summary>
        /// WF_Command窗体关闭时触发
        /// </summary>
        private void WF_Command_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
