using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using MetroFramework.Controls;
using System.Reflection;
using log4net;
using System.Drawing;
using CSDDCHelperAPILib.VCPCodeCmd;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;
using CSDDCHelperAPILib;

namespace WFSmartControl.SmartControlUI
{
    public class WF_Base : System.Windows.Forms.Form
    {
        private static System.Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        public static event System.Action eventSmartImageRadioButtonChange = null;
        protected event System.Action eventSmartControlXMLUserLoad = SmartControlSetting.CSmartControlSetting.getInstance(false).CSmartControlSettingLoadXML;

        public static Color backColorControl = Color.FromArgb(0xff,26, 144, 183);

        public static bool G_bSupportDDCCICommand = false;
        public static List<string> G_aListDisplayName = new List<string>();
        public static string G_CurDisplayName = string.Empty;
        /// <summary>
        /// Index of the display that receives every DDC/CI read and write made in this class.
        /// </summary>
        public static int G_DisplayIDIndex = 0;    //Defaults is  Display 0.

        public WF_Base()
        {}

        /// <summary>
        /// Set form Styles.
        /// </summary>
        public void SetStyles()
        {
            this.SetStyle(ControlStyles.UserPaint |
                           ControlStyles.ResizeRedraw
                                                   | ControlStyles.AllPaintingInWmPaint
                                                   | ControlStyles.DoubleBuffer
                                                   | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.AutoScaleMode = AutoScaleMode.None;
        }

        public static void WF_ContainerSkinToolStripUI(ToolStripContainer toolStripContainer, SkinToolStrip skinToolStrip, System.Drawing.Color backColor)
        {
            toolStripContainer.BackColor = backColor;
            skinToolStrip.BackColor = backColor;
        }

        public virtual void RescanUIIni()
        { }

        public virtual void FirstStartSetIni()
        { }

        protected dynamic mTrackBar_IniDDCCIStandard(dynamic metroTrackBar, dynamic metroLabel, int iValueIn, ref int iMaxValue, bool bSendCommand, dynamic dVCPCode)
        {
            int iValueOut = iValueIn;

            // With bSendCommand the input value is written to the monitor and echoed back.
            // Otherwise it is read from the monitor, and iMaxValue receives the maximum the
            // monitor reports.
            if (bSendCommand)
            {
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, dVCPCode, iValueOut);
            }
            else
            {
                iValueOut = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, dVCPCode, ref iMaxValue);
            }

            try
            {
                // The slider is moved only when the value changes and is within its Maximum. The
                // label is always updated, so it can show a value the slider cannot reach.
                if (iValueOut != metroTrackBar.Value && iValueOut <= metroTrackBar.Maximum)
                {
                    // BeginInvoke queues the update on the form's UI thread, so this method can be
                    // called from a worker thread. The update runs later, not before this method
                    // returns.
                    this.BeginInvoke(new Action(() =>
                    {
                        metroTrackBar.Value = iValueOut;
                    }));
                }

                this.BeginInvoke(new Action(() =>
                {
                    metroLabel.Text = iValueOut.ToString();
                }));
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }

            return iValueOut;
        }

        /// <summary>
        /// Notify every subscriber that the image radio button selection changed.
        /// </summary>
        public static void eventSmartImageRadioButtonChangeDeal()
        {
            if (eventSmartImageRadioButtonChange != null)
            {
                // Each handler is called on its own, so an exception in one is logged and the rest
                // still run.
                foreach (System.Action mHandle in eventSmartImageRadioButtonChange.GetInvocationList())
                {
                    try
                    {
                        mHandle();
                    }
                    catch(Exception e)
                    {
                        LogManager.GetLogger(LOG_TAG).Error(e.ToString());
                    }
                }
            }
        }

        public static int GetEnumIntValueByControlName(string ControlName, System.Type type)
        {
            int iIntValue = -1;
            try
            {
                string sEnumName = GetEnumNameByControlName(ControlName, type);
                // If the control name matches no enum member, sEnumName is null, Enum.Parse
                // throws, and the exception is logged. The method then returns -1, which the
                // callers treat as "no value".
                iIntValue = (Int32)Enum.Parse(type, sEnumName);
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }
            
            return iIntValue;
        }


        /// <summary>
        /// Check the enabled radio button whose name matches the enum name.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="EnumName"></param>
        public static void RadioButtonCheckIniByEnumName(Control control, string EnumName)
        {
            if (GeneralUtil.IsNull(control.Controls) || control.Controls.Count == 0)
            {
                return;
            }

            foreach (Control mControl in control.Controls)
            {
                if (mControl.Enabled && mControl is RadioButton)
                {
                    // Every enabled radio button is cleared, and only the one whose name matches
                    // is checked again. Children that are not RadioButtons are left alone.
                    mControl.BeginInvoke(new Action(() =>
                    {
                        (mControl as RadioButton).Checked = false;
                    }));

                    if (CheckNameIsSame(mControl.Name, EnumName))
                    {
                        try
                        {
                            mControl.BeginInvoke(new Action(() =>
                            {
                                (mControl as RadioButton).Checked = true;
                            }));
                        }
                        catch(Exception e)
                        {
                            LogManager.GetLogger(LOG_TAG).Error(e.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Check the radio button that matches the current enum value.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="type"></param>
        /// <param name="iCurValue"></param>
        public static void RadioButtonCheckIni(Control control, System.Type type, int iCurValue)
        {
            string EnumName = System.Enum.GetName(type, iCurValue);
            // GetName returns null when iCurValue is not a defined member of the enum. In that
            // case the current selection is left untouched.
            if (string.IsNullOrEmpty(EnumName))
            {
                return;
            }

            RadioButtonCheckIniByEnumName(control, EnumName);
        }

        /// <summary>
        /// Radio button UI Ini.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="type"></param>
        public static void RadioButtonsUIIni(Control control, System.Type type)
        {
            if (GeneralUtil.IsNull(control.Controls) || control.Controls.Count == 0)
            {
                return;
            }
     
            foreach (Control mControl in control.Controls)
            {
                mControl.BeginInvoke(new Action(() =>
                {
                    mControl.Enabled = false;
                }));

                // A control is enabled if any enum name matches it. The disable is queued before
                // the enable, so the matching controls end up enabled.
                foreach (string sName in Enum.GetNames(type))
                {
                    if (CheckNameIsSame(mControl.Name, sName))
                    {
                        mControl.BeginInvoke(new Action(() =>
                        {
                            mControl.Enabled = true;
                        }));
                    }
                }
            }
        }

        public static void RadioButtonsUIIni(Control control, System.Type type , string Support)
        {
            if (GeneralUtil.IsNull(control.Controls) || control.Controls.Count == 0)
            {
                return;
            }

            foreach (Control mControl in control.Controls)
            {
                // Every child is first disabled, then re-enabled only if supported. Both are
                // queued with BeginInvoke and run in that order on the control's thread.
                mControl.BeginInvoke(new Action(() =>
                {
                    mControl.Enabled = false;
                }));


                string strIntValue = GetEnumIntValueByControlName(mControl.Name, type).ToString("X2");
                // Support is a capability entry whose first two characters, the code, are skipped;
                // an option is enabled when its enum value, as two uppercase hex digits, is one of
                // the entry's values. A name with no enum match gives -1, which formats as
                // "FFFFFFFF".
                if (CToolClassLib.StrDeal.StringDeal.CapabilitesVCPValues(Support).Contains(strIntValue))
                {
                    mControl.BeginInvoke(new Action(() =>
                    {
                        mControl.Enabled = true;
                    }));
                }
            }
        }

        public static T GetSupportEnumName<T>(string strSupport)
        {
            foreach (string Name in Enum.GetNames(typeof(T)))
            {
                dynamic TValue = (T)Enum.Parse(typeof(T), Name);

                // Returns the first enum member, in declaration order, whose byte value is one of
                // the values of the support entry. Returns default(T) when none is. T must be an
                // enum whose values fit in a byte.
                if (CToolClassLib.StrDeal.StringDeal.CapabilitesVCPValues(strSupport).Contains(((byte)TValue).ToString("X2")))
                {
                    return TValue;
                }
            }

            return default(T);
        }

        /// <summary>
        /// Check the Control Name is same. 
        /// In order to let use to view,it is connented with two parts us one "__",the first part may be the Name,the second may be TipName.
        /// Defaults it is Name,may be NAME__TipName.something like this.
        /// </summary>
        /// <param name="ControlName"></param>
        /// <param name="EnumName"></param>
        /// <returns></returns>
        public static bool CheckNameIsSame(string ControlName, string EnumName)
        {
            // Compares the two names by the part that
            // CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv takes around the "__"
            // divider, so "NAME__Tip" can match an enum member written either way.
            return CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(ControlName, "__").Equals(CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(EnumName, "__"));
        }

        /// <summary>
        /// Get EnumName By the ControlName,if it is not found, it returns null.
        /// </summary>
        /// <param name="ControlName"></param>
        /// <returns></returns>
        public static string GetEnumNameByControlName(string ControlName, System.Type type)
        {
            foreach (string EnumName in Enum.GetNames(type))
            {
                if (CheckNameIsSame(ControlName, EnumName))
                {
                    return EnumName;
                }
            }

            return null;
        }

        /// <summary>
        /// Set Device
        /// </summary>
        /// <param name="ControlName"></param>
        /// <param name="VCPCode"></param>
        /// <param name="type"></param>
        /// <param name="HighValue"></param>
        /// <param name="LowValue"></param>
        public static void SetDevice(string ControlName, eVCPOpCode_E VCPCode, System.Type type, ref int HighValue, int LowValue)
        {
            int iValue = GetEnumIntValueByControlName(ControlName, type);
            // Skips the send when the chosen value already equals HighValue or the control name
            // maps to no enum member (-1). HighValue is updated only after a change, so a repeat
            // click sends nothing.
            if (iValue == HighValue || iValue == -1)
            {
                return;
            }

            HighValue = iValue;
            // Packs two bytes little-endian into the low 16 bits: HighValue is the low byte,
            // LowValue the next byte. Example: HighValue 0x05, LowValue 0x02 gives 0x0205 (517).
            // Values above 255 are truncated by the byte casts.
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCode, BitConverter.ToInt32(new byte[] { (byte)HighValue, (byte)LowValue, 0x00, 0x00 }, 0));
        }

        /// <summary>
        /// Set Device
        /// </summary>
        /// <param name="ControlName"></param>
        /// <param name="VCPCode"></param>
        /// <param name="type"></param>
        /// <param name="HighValue"></param>
        /// <param name="LowValue"></param>
        public static void SetDevice(string ControlName, eVCPOpCode_E VCPCode, System.Type type, int HighValue, ref int LowValue)
        {
            int iValue = GetEnumIntValueByControlName(ControlName, type);
            // Same guard as the HighValue overload, but here the chosen value replaces the second
            // byte (LowValue) while HighValue stays fixed.
            if (iValue == LowValue || iValue == -1)
            {
                return;
            }

            LowValue = iValue;
            // Same packing as the other overload: HighValue 0x05, LowValue 0x02 gives 0x0205.
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCode, BitConverter.ToInt32(new byte[] { (byte)HighValue, (byte)LowValue, 0x00, 0x00 }, 0));
        }

        /// <summary>
        /// Set Device
        /// </summary>
        /// <param name="ControlName"></param>
        /// <param name="VCPCode"></param>
        /// <param name="type"></param>
        /// <param name="Value"></param>
        public static void SetDevice(string ControlName, eVCPOpCode_E VCPCode, System.Type type, ref int Value)
        {
            int iValue = GetEnumIntValueByControlName(ControlName, type);
            // Returns without sending when the value is unchanged or the name did not resolve, so
            // the ref Value always holds the last value actually sent.
            if (iValue == Value || iValue == -1)
            {
                return;
            }

            Value = iValue;
           
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCode, Value);
        }
    }
}
