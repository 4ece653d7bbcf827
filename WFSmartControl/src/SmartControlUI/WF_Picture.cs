/*
 * Drives one page of monitor settings: picture format, brightness, contrast, Windows resolution,
 * input source with VGA tuning, and PIP/PBP. Most sections follow one pattern. A "...UIIni(bool
 * bSendCommand)" method checks the capability string in DDCHelperAPI.stMonitorCapPackage_t and
 * enables, disables or hides the section. With false it then reads the current value from the
 * monitor through DDCHelperAPI; with true it writes the stored CSmartControlSetting value. Control
 * updates are queued with BeginInvoke. Handlers wired in WF_PictureUIEventInit send user input
 * back through the same methods with true. Radio buttons are matched to enum members by the text
 * after "__" in both names, so control names are part of the logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CCWin.SkinControl;
using CToolClassLib.ClassDeal;
using CSDDCHelperAPILib;
using CCSkinControlUILib.DepandCSkin.ProgressIndeicator;
using CToolClassLib.Sys;
using CToolClassLib.UIControl;
using CToolClassLib.StrDeal;
using WFSmartControl.SmartControlSetting;
using Newtonsoft.Json.Linq;
using System.Threading;
using System.Reflection;
using log4net;
using MetroFramework.Controls;
using WFSmartControl.Services;

namespace WFSmartControl.SmartControlUI
{
	public partial class WF_Picture : WF_Base
	{
		/// <summary>
		/// The declaring type of this method, which is WF_Picture. It is used as the log4net logger
		/// name for every log call in this class.
		/// </summary>
		private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

		/// <summary>
		/// Holds the most recent one-shot source re-read timer built in RadioButtonSourceIni. Each
		/// new source switch replaces this reference with a new timer.
		/// </summary>
		private System.Threading.Timer timer;

		/// <summary>
		/// Enum type chosen by GetPIPPBPType from the monitor's PIP/PBP support string. It lays out
		/// and checks the mode radio buttons and maps a clicked mode button to a value. While it is
		/// null, PIPPBPModeRadioButton_Click does nothing.
		/// </summary>
		private Type PIPPBPType;

		#region Constructors (1) 

		/// <summary>
		/// The order matters: the designer must create every control before any later step styles
		/// it, clicks it or attaches handlers to it.
		/// </summary>
		public WF_Picture()
		{
			InitializeComponent();
			// Styles the left strip and its container using backColorControl, which WF_Base
			// provides.
			WF_ContainerSkinToolStripUI(this.toolStripContainer2, skinToolStrip1, backColorControl);
			WF_UIIni();
			// Handlers are attached only after InitializeComponent has applied the designer's
			// Checked and Value settings, so those initial values do not trigger device writes.
			WF_PictureUIEventInit();
			// When WF_Base raises this static event, brightness is read back from the monitor.
			WF_Base.eventSmartImageRadioButtonChange += SmartImageRadioButtonChange;
		}

		#endregion Constructors 



		#region Methods (19) 

		/// <summary>
		/// skinToolStrip1 is bound to skinTabControlMain in the designer. Each of its buttons
		/// carries a page index in Tag, and this button's Tag is "0". Clicking it therefore makes
		/// Picture Format the first page shown.
		/// </summary>
		public void WF_UIIni()
		{
			this.PictureFormattoolStripButton.PerformClick();
		}

		/// <summary>
		/// Attaches every user-input handler. Radio buttons use Click rather than CheckedChanged
		/// because the ...Ini methods set Checked = true from code. Setting Checked in code does
		/// not raise Click, so redrawing the current state never sends a command back to the
		/// monitor.
		/// </summary>
		private void WF_PictureUIEventInit()
		{
			foreach(Control control in PictureFormattableLayoutPanel.Controls)
			{
				// The type check filters the table's controls. The designer puts six format radio
				// buttons in this table.
				if(control is RadioButton)
				control.Click+=PicturFormatRadioButton_Click;
			}
			
				
			BrightmButton_Reset.Click+=BrightResetmButton_Click;
			// Trackbar changes go through CSmartControlSetting.ValueSet, together with a callback
			// that re-runs the section's Ini method in send mode.
			BrightnessmTrackBar.ValueChanged+=BrightnessmTrackBar_ValueChanged;
		
			ContrastmTrackBar.ValueChanged+=ContrastmTrackBar_ValueChanged;
			ContrastmButton_Reset.Click += ContrastResetmButton_Click;
			// A CheckBox has already toggled its Checked state when Click handlers run, so the
			// handler reads the new state.
			ResolutionmCheckBox_ResolutionNotifier.Click+=ResolutionmCheckBox_ResolutionNotifier_Click;
			// This also fires when code changes the items or Text. The handler does nothing when
			// the text equals the cached resolution, which keeps those code-driven changes from
			// re-applying the mode.
			ResolutionmComboBox__Resolution.SelectedValueChanged+=ResolutionmComboBox__Resolution_SelectedValueChanged;
			// tableLayoutPanel_Source also holds metroButtonVGASetting, which the type check
			// skips; that button gets its own handler below.
			foreach(Control control in this.tableLayoutPanel_Source.Controls)
			{
				if(control is RadioButton)
					control.Click+=RadioButtonSource_Click ;
				
			}
			
			this.metroButtonVGASetting.Click+=MetroButtonVGASetting_Click;
			// panelVGA holds four trackbars plus labels and a button. Only the trackbars share
			// VGAmTrackBar_ValueChanged, which tells them apart by the name text after "__".
			foreach(Control control in this.panelVGA.Controls)
			{
				if(control is MetroTrackBar){
					(control as MetroTrackBar).ValueChanged+=VGAmTrackBar_ValueChanged;
						
				
				}
			
			}
			VGAmButton__AutoAdjust.Click+=VGAmButton__AutoAdjust_Click;
			PIPPBPEventIni();
		}

		/// <summary>
		/// Runs on whichever thread raises WF_Base's event and blocks that thread for one second.
		/// It then reads brightness back from the monitor; false means read, not write.
		/// </summary>
		private void SmartImageRadioButtonChange(){
			Thread.Sleep(TimeSpan.FromMilliseconds(1000));
			BrightnessmTrackBar_UIIni(false);
		}

		/// <summary>
		/// Rereads every section from the monitor. Each call passes false, except PIPPBPUIIni,
		/// which has no flag and always reads. VGA comes last. VGAmTrackBar__UIIni shows panelVGA
		/// only when the low byte of the input source is VGA1 or DSub.
		/// </summary>
		public override void RescanUIIni()
		{
			PicturFormatRadioButtonUIIni(false);
			BrightnessmTrackBar_UIIni(false);
			ContrastResetmButton_UIIni(false);
			ResolutionmCheckBox_ResolutionNotifierUIIni(false);
			ResolutionmComboBox__ResolutionIni(false);
			// PIPPBPUIIni and RadioButtonSourceUIIni both store CSmartControlPicture.Source.
			// PIPPBPUIIni stores it from a queued BeginInvoke delegate; RadioButtonSourceUIIni
			// stores it directly when it reads.
			PIPPBPUIIni();
			RadioButtonSourceUIIni(false);
			VGAmTrackBar__UIIni(false);
		}

		/// <summary>
		/// Used when a strip button may have been hidden, as PIPPBPUIIni does with
		/// PIPPBPtoolStripButton. If a hidden button is still checked, the check moves to
		/// PictureFormattoolStripButton. Only the first such button is handled. The foreach casts
		/// each item to ToolStripButton, which holds only while the strip contains nothing but
		/// buttons.
		/// </summary>
		public  void ChangedPage()
		{
			foreach(ToolStripButton tsb in skinToolStrip1.Items)
			{
				if(tsb.Checked&&!(tsb.Visible))
				{
					// The property change is queued to the form's UI thread rather than made
					// directly.
					this.BeginInvoke(new Action(delegate(){
						PictureFormattoolStripButton.Checked=true;
					}));
					break;
				}
			}
		
		}


		/// <summary>
		/// Pushes the stored picture format, brightness and contrast to the monitor, in that order.
		/// Each write is separated by a pause. The caller's thread is blocked for three times
		/// WinformUIService.iDelayFunction plus 1000 ms.
		/// </summary>
		public void	UIIni()
		{
			Thread.Sleep(Services.WinformUIService.iDelayFunction);
			PicturFormatRadioButtonUIIni(true);
			Thread.Sleep(1000);
			BrightnessmTrackBar_UIIni(true);
			Thread.Sleep(Services.WinformUIService.iDelayFunction);
			ContrastResetmButton_UIIni(true);
			Thread.Sleep(Services.WinformUIService.iDelayFunction);
		
		}


		/// <summary>
		/// Takes the "Resolution" entry from a JSON field map and applies it to Windows first. It
		/// then sends the stored notifier state and refreshes the combo. The combo refresh uses
		/// send mode, so the cache set by ChangeResolution is not re-queried.
		/// </summary>
		public void ResolutionUIIni(Dictionary<String,JToken> fields)
		{
			ChangeResolution(SmartControlHelper.GetField<String>(fields, "Resolution"));
			ResolutionmCheckBox_ResolutionNotifierUIIni(true);
			ResolutionmComboBox__ResolutionIni(true);
		}

		/// <summary>
		/// Applies a resolution string such as the ones listed in the combo, but only when it
		/// differs exactly, as a string, from the cached current setting. Any exception is logged
		/// and swallowed.
		/// </summary>
		public  void ChangeResolution(string resolution)
		{
			if(resolution==CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency)
				return;
			try
			{
				
				String deviceName=null;
				// A failed lookup is only logged. TryGetValue leaves deviceName null, and that
				// null is still passed on.
				if(!(DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(WF_Base.G_CurDisplayName,out deviceName)))
				{
					LogManager.GetLogger(LOG_TAG).Debug("dicDisplayAndDeviceName.TryGetValue = fail");
				}
			
				CWinSysDisplay.ChangeScreenDisplaySetting(resolution,deviceName);

			
				// The cache is updated only after the mode change returns. If
				// ChangeScreenDisplaySetting throws, the cache keeps the old value, so a later
				// call with the same string tries again.
				CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency=resolution;

				// The cache is updated before this is queued. Setting the combo text may raise
				// SelectedValueChanged, and that handler then finds the text equal to the cache
				// and does nothing.
				this.BeginInvoke((new Action(() =>
				{
					this.ResolutionmComboBox__Resolution.Text=CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency;
			
				})));
			}
			catch(Exception exception)
			{
				LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
			}
			
		}

		#endregion Methods 

		

		

		#region Methods (8) 

        /// <summary>
        /// Sets the stored brightness to 70 and writes it to every display index from 0 to
        /// G_aListDisplayName.Count - 1, not only the selected one. With an empty list, nothing is
        /// sent but the stored value still becomes 70.
        /// </summary>
        public override void FirstStartSetIni()
        {
            CSmartControlSetting.getInstance().CSmartControlPicture.Brightness = 70;
            for (int i = 0; i < WF_Base.G_aListDisplayName.Count; i++)
            {
                DDCHelperAPI.setStandardDDCCIValue_CS(i, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.Brightness, CSmartControlSetting.getInstance().CSmartControlPicture.Brightness);
            }
        }

		/// <summary>
		/// An empty capability string counts as "unknown": the button stays enabled and the method
		/// continues. A non-empty string without a PictureFormat entry counts as "unsupported": the
		/// button is disabled and the method returns.
		/// </summary>
		public void PicturFormatRadioButtonUIIni(bool bSendCommand)
		{
			String strPictureFormatSupport=string.Empty;
			if(!String.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
			
			{
				// The search key is the opcode as two uppercase hex digits followed by "(". For
				// example, a byte value of 10 gives "0A(". The result is the list of supported
				// values that later decides which format buttons are enabled.
				strPictureFormatSupport=StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, ((byte)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PictureFormat).ToString("X2") + "(");
				
				if (String.IsNullOrEmpty(strPictureFormatSupport))
				{
				   
					this.BeginInvoke(new Action(delegate()
					{
						this.PictureFormattoolStripButton.Enabled = false;
					}));

				
					return;
				}
				else
				{
					this.BeginInvoke(new Action(delegate ()
					{
						this.PictureFormattoolStripButton.Enabled = true;
					}));
				}
			}
			else
			{
				this.BeginInvoke(new Action(delegate ()
			   {
				   this.PictureFormattoolStripButton.Enabled = true;
			   }));
			}

			// Read mode: the monitor's current value replaces the stored PictureFormat. Buttons
			// are re-enabled only when the read also returns a maximum above 0.
			if (bSendCommand==false)
			{
			   
				int iMaxValue0 = 0;
				CSmartControlSetting.getInstance().CSmartControlPicture.PictureFormat = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.PictureFormat, ref iMaxValue0);
				if (iMaxValue0 > 0)
				{
					String strModePreFix = StringDeal.BeforCountBackTheNCWithoutC(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PictureFormat_E).Name, "_", 1) + "__";
					// Enables only the buttons whose values appear in strPictureFormatSupport and
					// fit under iMaxValue0. The prefix is built from the enum type name so the
					// helper can relate button names to members.
					CControlDeal.RadioButtonStateEnable<CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PictureFormat_E>(this.PictureFormattableLayoutPanel, iMaxValue0, this, strPictureFormatSupport, strModePreFix);
					LogManager.GetLogger(LOG_TAG).Debug("iMaxValue = " + iMaxValue0.ToString());
				}

			}



			// Finds the single button that matches the stored format and hands it to
			// PicturFormatRadioButtonIni. Non-radio controls are skipped.
			foreach (Control control in PictureFormattableLayoutPanel.Controls)
			{
				if (control is RadioButton)
				{
					try
					{
						String strCurPictureFormat = Enum.GetName(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PictureFormat_E), CSmartControlSetting.getInstance().CSmartControlPicture.PictureFormat);
						// If the stored number has no enum member, the method logs it and returns
						// without checking any button. This lookup is repeated for each control
						// visited.
						if (string.IsNullOrEmpty(strCurPictureFormat))
						{
							LogManager.GetLogger(LOG_TAG).Error("PictureFormat=" + CSmartControlSetting.getInstance().CSmartControlPicture.PictureFormat.ToString());
							return;
						}
						// Compares the text after "__" in the enum member name with the text after
						// "__" in the button name. The first match ends the search.
						if (StringDeal.ControlValueAfterStrDiv(strCurPictureFormat, "__").Equals(StringDeal.ControlValueAfterStrDiv(control.Name, "__")))
						{
							this.PicturFormatRadioButtonIni((RadioButton)control, bSendCommand);
							return;
						}
					}
					catch (Exception exception)
					{
						LogManager.GetLogger(LOG_TAG).Error(exception.ToString() + bSendCommand.ToString());
					}
					
				}
				
			}
		}

		/// <summary>
		/// Shared by the click handler (true) and the refresh path (false). In send mode, a true
		/// result from judgeControlSameOperate for this button ends the call before anything is
		/// sent or checked.
		/// </summary>
		private void PicturFormatRadioButtonIni(RadioButton radioButton, bool bSendCommand)
		{
			if (CControlDeal.judgeControlSameOperate(this.PictureFormattableLayoutPanel, radioButton.Name))
			{
				if (bSendCommand == true)
					return;
			}


			// Each boxed enum value is unboxed straight to int. This works only while
			// PictureFormat_E's underlying type is int.
			foreach (int ienumValue in Enum.GetValues(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PictureFormat_E)))
			{
				String strPictureFormat = Enum.GetName(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PictureFormat_E), ienumValue);
				try
				{
					if (StringDeal.ControlValueAfterStrDiv(strPictureFormat, "__").Equals(StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__")))
					{
						if (bSendCommand == true)
						{
							// The monitor is written first, and the stored setting changes only if
							// that call returns without throwing.
							DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.PictureFormat, ienumValue);
							CSmartControlSetting.getInstance().CSmartControlPicture.PictureFormat = ienumValue;

						}
						// The check is queued on the button's own UI thread. Because Checked is
						// set from code, Click is not raised again.
						radioButton.BeginInvoke(new Action(delegate()
						{
							radioButton.Checked = true;
						}));
						return;
					}
				}
				catch (Exception exception)
				{
					LogManager.GetLogger(LOG_TAG).Error(exception.ToString() + bSendCommand.ToString());
				}
			
			}
		}

		/// <summary>
		/// A user click always takes the send path.
		/// </summary>
		private void PicturFormatRadioButton_Click(object sender, EventArgs e)
		{
			RadioButton radioButton = (RadioButton)sender;
			this.PicturFormatRadioButtonIni(radioButton, true);
		}


		/// <summary>
		/// Unlike picture format, this checks the Brightness opcode with
		/// judgeMornitorSupportOneCapabilites. An empty capability string skips that check and
		/// leaves the button enabled.
		/// </summary>
		public void BrightnessmTrackBar_UIIni(bool bSendCommand)
		{

			if (!String.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
			{
				if (DDCHelperAPI.judgeMornitorSupportOneCapabilites((Byte)CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.Brightness)==false)
				{

					this.BeginInvoke(new Action(()=>{
						
						this.BrightnesstoolStripButton.Enabled = false;

					}));
					
					return;
				}
			}

			this.BeginInvoke(new Action(() =>
			{
				this.BrightnesstoolStripButton.Enabled = true;
			}));
			
			BrightnessmTrackBar_Ini(this.BrightnessmTrackBar,bSendCommand);
		}

		/// <summary>
		/// The whole call to mTrackBar_IniDDCCIStandard runs inside BeginInvoke, so its DDC/CI
		/// traffic happens on the UI thread after this method returns. The value it returns is
		/// stored through ValueSet with no callback. The arguments are the name from
		/// CNameReflecte.GetVarName, the old value and the new one.
		/// </summary>
		private void BrightnessmTrackBar_Ini(MetroTrackBar metroTrackBar,bool bSendCommand)
		{
			int iMaxValue = 0;
			this.BeginInvoke(new Action(delegate ()
			{
				int iValue = mTrackBar_IniDDCCIStandard(metroTrackBar, this.BrightnessmLabel_Value__Brigntness,
						CSmartControlSetting.getInstance().CSmartControlPicture.Brightness,
					   
						ref iMaxValue, bSendCommand,
						CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.Brightness);
				CSmartControlSetting.getInstance().ValueSet(CSmartControlSetting.getInstance().CSmartControlPicture,
					CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlPicture.Brightness, it => CSmartControlSetting.getInstance().CSmartControlPicture.Brightness),
					CSmartControlSetting.getInstance().CSmartControlPicture.Brightness,
					iValue,
					null);
			}
			));

		}

		/// <summary>
		/// Hands the slider's value to ValueSet. The callback re-runs BrightnessmTrackBar_Ini in
		/// send mode, but whether and when it runs is up to ValueSet.
		/// </summary>
		private void BrightnessmTrackBar_ValueChanged(object sender, EventArgs e)
		{
			MetroTrackBar metroTrackBar = (MetroTrackBar)sender;
			CSmartControlSetting.getInstance().ValueSet(CSmartControlSetting.getInstance().CSmartControlPicture,
				CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlPicture.Brightness, it => CSmartControlSetting.getInstance().CSmartControlPicture.Brightness),
				CSmartControlSetting.getInstance().CSmartControlPicture.Brightness,
				metroTrackBar.Value, () =>
				{
					BrightnessmTrackBar_Ini(metroTrackBar, true);
				});
		}



		/// <summary>
		/// The reset value comes from CSmartControlSetting.getInstance(true). The callback re-runs
		/// the full UIIni in send mode, so the capability check also repeats.
		/// </summary>
		private void BrightResetmButton_Click(object sender, EventArgs e)
		{

			CSmartControlSetting.getInstance().ValueSet(CSmartControlSetting.getInstance().CSmartControlPicture,
				CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlPicture.Brightness,it => CSmartControlSetting.getInstance().CSmartControlPicture.Brightness),
				CSmartControlSetting.getInstance().CSmartControlPicture.Brightness,
				CSmartControlSetting.getInstance(true).CSmartControlPicture.Brightness,
				() =>
				{
					BrightnessmTrackBar_UIIni(true);
				});
		}

		/// <summary>
		/// Same pattern as BrightnessmTrackBar_UIIni, applied to the Contrast opcode and
		/// ContrasttoolStripButton.
		/// </summary>
		public void ContrastResetmButton_UIIni(bool bSendCommand)
		{

			if (!String.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
			{
				if (DDCHelperAPI.judgeMornitorSupportOneCapabilites((Byte)CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.Contrast) == false)
				{

					this.BeginInvoke(new Action(() =>
					{

						this.ContrasttoolStripButton.Enabled = false;

					}));

					return;
				}
			}

			this.BeginInvoke(new Action(() =>
			{
				this.ContrasttoolStripButton.Enabled = true;
			}));
			ContrastmTrackBar_Ini(ContrastmTrackBar, bSendCommand);
		}

		/// <summary>
		/// Same as BrightnessmTrackBar_Ini but for contrast. The read or write and the store run
		/// later on the UI thread.
		/// </summary>
		private void ContrastmTrackBar_Ini(MetroTrackBar metroTrackBar,bool bSendCommand)
		{
			int iMaxValue = 0;
			this.BeginInvoke(new Action(delegate ()
			{

				int iValue = mTrackBar_IniDDCCIStandard(metroTrackBar, this.ContrastmLabel_Value__Contrast, 
					CSmartControlSetting.getInstance().CSmartControlPicture.Contrast,
					ref iMaxValue, bSendCommand,
					CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.Contrast);
				CSmartControlSetting.getInstance().ValueSet(CSmartControlSetting.getInstance().CSmartControlPicture,
					CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlPicture.Contrast, it => CSmartControlSetting.getInstance().CSmartControlPicture.Contrast),
					CSmartControlSetting.getInstance().CSmartControlPicture.Contrast,
					iValue,
					null);
			}
			));


		}

		/// <summary>
		/// Slider input for contrast, following the same ValueSet-with-callback pattern as
		/// brightness.
		/// </summary>
		private void ContrastmTrackBar_ValueChanged(object sender, EventArgs e)
		{
			MetroTrackBar metroTrackBar = (MetroTrackBar)sender;
			CSmartControlSetting.getInstance().ValueSet(CSmartControlSetting.getInstance().CSmartControlPicture,
				CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlPicture.Contrast, it => CSmartControlSetting.getInstance().CSmartControlPicture.Contrast),
				CSmartControlSetting.getInstance().CSmartControlPicture.Contrast,
				metroTrackBar.Value, () =>
				{
					ContrastmTrackBar_Ini(metroTrackBar, true);
				});
		}



		/// <summary>
		/// Unlike the brightness reset, this also assigns ValueSet's return value, cast to int, to
		/// the stored Contrast.
		/// </summary>
		private void ContrastResetmButton_Click(object sender, EventArgs e)
		{
			CSmartControlSetting.getInstance().CSmartControlPicture.Contrast =
				(int)CSmartControlSetting.getInstance().ValueSet(CSmartControlSetting.getInstance().CSmartControlPicture,
				CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlPicture.Contrast, it => CSmartControlSetting.getInstance().CSmartControlPicture.Contrast),
				CSmartControlSetting.getInstance().CSmartControlPicture.Contrast,
				CSmartControlSetting.getInstance(true).CSmartControlPicture.Contrast,
				() =>
				{
					ContrastResetmButton_UIIni(true);
				});
			


		}


		/// <summary>
		/// The stored bool maps to the enum's On and Off values. In send mode the bool is converted
		/// and written. In read mode, any value other than On counts as off. When the capability is
		/// missing, the box is disabled and its Checked state is left unchanged.
		/// </summary>
		public void ResolutionmCheckBox_ResolutionNotifierUIIni(bool bSendCommand)
		{
			if (!String.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
			{
				if (DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.ResolutionNotifier) == false)
				{
					this.BeginInvoke(new Action(delegate ()
					{
						this.ResolutionmCheckBox_ResolutionNotifier.Enabled = false;
					}));
					return;
				}
			}

			this.BeginInvoke(new Action(delegate ()
			{
				this.ResolutionmCheckBox_ResolutionNotifier.Enabled = true;
			}));

			int iMaxValue0 = 0;

			int iCurValue = 0;
			if (bSendCommand)
			{
				if (CSmartControlSetting.getInstance().CSmartControlPicture.ResolutionNotifier)
					iCurValue = (int)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.ResolutionNotifier_E.ResolutionNotifier__On;
				else
					iCurValue = (int)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.ResolutionNotifier_E.ResolutionNotifier__Off;
				// The extended opcode is cast to the standard opcode enum so the same setter can
				// send it.
				DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.ResolutionNotifier, iCurValue);

			
			}
			else
			{
				iCurValue =				DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.ResolutionNotifier, ref iMaxValue0);
				if (iCurValue == (int)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.ResolutionNotifier_E.ResolutionNotifier__On)
					CSmartControlSetting.getInstance().CSmartControlPicture.ResolutionNotifier = true;
				else
					CSmartControlSetting.getInstance().CSmartControlPicture.ResolutionNotifier = false;

			}

			// The box always ends up mirroring the stored bool, whichever direction the data went.
			this.BeginInvoke(new Action(delegate ()
			{
				this.ResolutionmCheckBox_ResolutionNotifier.Checked = CSmartControlSetting.getInstance().CSmartControlPicture.ResolutionNotifier;
			}));



		}

		/// <summary>
		/// Stores the new checked state and then sends it through the send-mode path.
		/// </summary>
		private void ResolutionmCheckBox_ResolutionNotifier_Click(object sender, EventArgs e)
		{
			CSmartControlSetting.getInstance().CSmartControlPicture.ResolutionNotifier = (sender as CheckBox).Checked;
			this.ResolutionmCheckBox_ResolutionNotifierUIIni(true);
		}

		/// <summary>
		/// In read mode, Windows' current mode is reloaded into the cache first. In both modes, the
		/// combo list is rebuilt from every mode Windows reports for the device, and the text is
		/// set to the cached mode.
		/// </summary>
		public void ResolutionmComboBox__ResolutionIni(bool bSendCommand)
		{
			try
			{
				String deviceName = null;
				if(!(DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(WF_Base.G_CurDisplayName,out deviceName)))
				{
					LogManager.GetLogger(LOG_TAG).Debug("dicDisplayAndDeviceName.TryGetValue = fail");
				}
				
				if (bSendCommand == false)
				{
					// The static cache object is passed by ref so the helper can fill or replace
					// it in place.
					CWinSysDisplay.getCurDisplaySetting(ref CWinSysDisplay.CCurDisplaySetting_c,deviceName);
					
				}

				this.BeginInvoke(new Action(delegate ()
				{
					this.ResolutionmComboBox__Resolution.Items.Clear();
					this.ResolutionmComboBox__Resolution.Items.AddRange(CWinSysDisplay.getAllDisplaySetting(deviceName).ToArray());

					this.ResolutionmComboBox__Resolution.Text = CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency;

				}));
			}
			catch (Exception exception)
			{
				LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
			}
		}

		/// <summary>
		/// Runs only when the combo text differs from the cached mode. The change is bracketed by
		/// an increment and a decrement of WindowsMessageService.DISPLAYCHANGEEnable, which stays
		/// raised during the call plus 200 ms. If ChangeScreenDisplaySetting throws, neither the
		/// decrement nor the cache updates run.
		/// </summary>
		private void ResolutionmComboBox__Resolution_SelectedValueChanged(object sender, EventArgs e)
		{
			if(ResolutionmComboBox__Resolution.Text!=CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency)
			{
				try
				{
					String deviceName=null;
					if(!(DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(WF_Base.G_CurDisplayName,out deviceName)))
					{
						LogManager.GetLogger(LOG_TAG).Debug("dicDisplayAndDeviceName.TryGetValue = fail");
					}
					WindowsMessageService.DISPLAYCHANGEEnable++;
					CWinSysDisplay.ChangeScreenDisplaySetting(ResolutionmComboBox__Resolution.Text,deviceName);
					System.Threading.Thread.Sleep(200);
					WindowsMessageService.DISPLAYCHANGEEnable--;
					// A chained assignment: the saved setting and the cache both take the combo
					// text.
					CSmartControlSetting.getInstance().CSmartControlPicture.Resolution= CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency = ResolutionmComboBox__Resolution.Text;
				}
				catch(Exception exception)
				{
					LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
				}
				
			}
		}


		/// <summary>
		/// Same capability pattern as picture format, but it enables or disables the whole source
		/// table instead of a strip button.
		/// </summary>
		private void RadioButtonSourceUIIni(bool bSendCommand)
		{


			String strSourceSupport = string.Empty;

			if (!String.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
			{
				strSourceSupport = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, ((byte)CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.InputSource).ToString("X2") + "(");

				if (String.IsNullOrEmpty(strSourceSupport))
				{

					this.BeginInvoke(new Action(delegate ()
					{
						this.tableLayoutPanel_Source.Enabled = false;
					}));


					return;
				}
				else
				{
					this.BeginInvoke(new Action(delegate ()
					{
						this.tableLayoutPanel_Source.Enabled = true;
					}));
				}
			}
			else
			{
				this.BeginInvoke(new Action(delegate ()
				{
					this.tableLayoutPanel_Source.Enabled = true;
				}));
			}
		
			

			if (bSendCommand == false)
			{
				int iMaxValue0 = 0;
				// When PIPPBP is supported, the InputSource value carries two inputs, and
				// BitConverter.GetBytes is little-endian here. For example, 0x0312 gives bytes[0]
				// = 0x12, the main input kept here, and bytes[1] = 0x03.
				int iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.InputSource, ref iMaxValue0);
				if (DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PIPPBP))
				{
					var bytes = BitConverter.GetBytes(iCurValue);
					CSmartControlSetting.getInstance().CSmartControlPicture.Source = bytes[0];
				}
				else
					CSmartControlSetting.getInstance().CSmartControlPicture.Source = iCurValue;

				if (iMaxValue0 > 0)
				{
					String strModePreFix = StringDeal.BeforCountBackTheNCWithoutC(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Source_E).Name, "_", 1) + "__";
					CControlDeal.RadioButtonStateEnable<CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Source_E>(this.tableLayoutPanel_Source, iMaxValue0, this, strSourceSupport, strModePreFix);
					LogManager.GetLogger(LOG_TAG).Debug("iMaxValue = " + iMaxValue0.ToString() + " iCurValue =" + iCurValue.ToString());
				}
				// VGA tuning is offered only for the source just read.
				fnShowVGASetting(CSmartControlSetting.getInstance().CSmartControlPicture.Source);
			}


			// Matching is by name suffix. For example, Source__VGA1 matches
			// radioButtonSource__VGA1, and Source__DSub matches radioButton__DSub.
			foreach (Control control in tableLayoutPanel_Source.Controls)
			{
				if (control is RadioButton)
				{
					try
					{
						String strCurSource = Enum.GetName(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Source_E), CSmartControlSetting.getInstance().CSmartControlPicture.Source);
						if (string.IsNullOrEmpty(strCurSource))
						{
							LogManager.GetLogger(LOG_TAG).Error("Source=" + CSmartControlSetting.getInstance().CSmartControlPicture.Source.ToString());
							return;
						}
						if (StringDeal.ControlValueAfterStrDiv(strCurSource, "__").Equals(StringDeal.ControlValueAfterStrDiv(control.Name, "__")))
						{
							this.RadioButtonSourceIni((RadioButton)control, bSendCommand);
							return;
						}
					}
					catch (Exception exception)
					{
						LogManager.GetLogger(LOG_TAG).Error(exception.ToString() + bSendCommand.ToString());
					}

				}

			}
		}

		/// <summary>
		/// Same shape as PicturFormatRadioButtonIni, with two differences. On a PIPPBP-capable
		/// monitor the write goes through SetDevice. A timer then re-reads the source later.
		/// </summary>
		private void RadioButtonSourceIni(RadioButton radioButton, bool bSendCommand)
		{

			if (CControlDeal.judgeControlSameOperate(this.tableLayoutPanel_Source, radioButton.Name))
			{
				if (bSendCommand == true)
					return;
			}
			foreach (int ienumValue in Enum.GetValues(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Source_E)))
			{
				String strSource = Enum.GetName(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Source_E), ienumValue);
				try
				{
					if (StringDeal.ControlValueAfterStrDiv(strSource, "__").Equals(StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__")))
					{
						if (bSendCommand == true)
						{
							if (DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PIPPBP))
							{
								// SetDevice gets the button name, the opcode, the enum type,
								// Source by ref and the current PIPPBPSource. The values follow
								// the read paths' order, low byte then high byte, and the value
								// being changed is the one passed by ref.
								SetDevice(radioButton.Name, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.InputSource, typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Source_E), ref CSmartControlSetting.getInstance().CSmartControlPicture.Source, CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBPSource);

							}
							else
							{
								// Without PIP/PBP, the enum value is written whole and also
								// becomes the stored Source.
								DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.InputSource, ienumValue);
								CSmartControlSetting.getInstance().CSmartControlPicture.Source = ienumValue;
							}
							// One-shot timer: due 4000 ms after the switch, with a period of -1 so
							// it never repeats. It re-reads the source from the monitor on a
							// thread-pool thread and then disposes itself, not a later switch's.
							System.Threading.Timer timerSource = null;
							this.timer = timerSource = new System.Threading.Timer((Object obj) => {
								this.RadioButtonSourceUIIni(false);
								timerSource.Dispose();
							}
									, null, 4000, -1);
							// The VGA button is updated right away from the chosen value, before
							// the timer's re-read.
							fnShowVGASetting(ienumValue);
							
						
						}
						radioButton.BeginInvoke(new Action(delegate ()
						{
							radioButton.Checked = true;
						}));
						return;
					}
				}
				catch (Exception exception)
				{
					LogManager.GetLogger(LOG_TAG).Error(exception.ToString() + bSendCommand.ToString());
				}

			}
		}

		private void RadioButtonSource_Click(object sender, EventArgs e)
		{
			RadioButton radioButton = (RadioButton)sender;
			this.RadioButtonSourceIni(radioButton, true);
		}


		/// <summary>
		/// Shows the VGA settings button only for the VGA1 or DSub values. The whole int is
		/// compared, so callers must pass the main input alone, not the packed two-byte value.
		/// </summary>
		private void fnShowVGASetting(int iCurValue)
		{


			if ((iCurValue == (int)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Source_E.Source__VGA1) || (iCurValue == (int)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Source_E.Source__DSub))
			{
				this.BeginInvoke(new Action(delegate ()
				{

					this.metroButtonVGASetting.Visible = true;
				}));
			}
			else
			{
				this.BeginInvoke(new Action(delegate ()
				{
					this.metroButtonVGASetting.Visible = false;
				}));
			}

		}

		/// <summary>
		/// Reads the current source and, for VGA1 or DSub, shows and fills the VGA panel.
		/// </summary>
		private void MetroButtonVGASetting_Click(object sender, EventArgs e)
		{
			VGAmTrackBar__UIIni(false);
		}

		#endregion Methods 

		#region Methods (2) 


		/// <summary>
		/// Every call shown passes false, so the source is always read. For any source other than
		/// VGA1 or DSub, the panel is hidden and the trackbars are left untouched.
		/// </summary>
		private void VGAmTrackBar__UIIni( bool bSendCommand)
		{
			int iMaxValue0 = 0;
			int iCurValue = 0;
			if (!bSendCommand)
			{
				// The low byte is the main input; the high byte holds the PIP/PBP input.
				iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.InputSource, ref iMaxValue0) & 0xFF;
			}
			LogManager.GetLogger(LOG_TAG).Info("iSourceValue = " + iCurValue.ToString());
			if ((iCurValue == (int)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Source_E.Source__VGA1) || (iCurValue == (int)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Source_E.Source__DSub))
			{
				this.BeginInvoke(new Action(delegate ()
				{

					this.panelVGA.Visible = true;
				}));
			}
			else
			{
				this.BeginInvoke(new Action(delegate ()
				{
					this.panelVGA.Visible = false;
				}));
				return;

			}
			// Only the four trackbars are refreshed; labels and the button are skipped.
			foreach (Control control in this.panelVGA.Controls)
			{
				if (control is MetroTrackBar)
				{
					this.VGAmTrackBar__Ini((MetroTrackBar)control,  bSendCommand);
				}
			}
		}



		/// <summary>
		/// Dispatches on the trackbar's name to choose the opcode, value label and stored VGA
		/// property. Each branch only queues work with BeginInvoke, so this try/catch covers the
		/// name checks and queuing, not the device I/O. Exceptions inside the queued delegates are
		/// raised later on the UI thread.
		/// </summary>
		private void VGAmTrackBar__Ini(MetroTrackBar metroTrackBar, bool bSendCommand)
		{
			int iMaxValue = 0;
			int iValue = 0;
			try
			{
				if (metroTrackBar.Name.Equals(this.VGAmTrackBar__Clock.Name))
				{
					this.BeginInvoke(new Action(delegate ()
					{
						// iValue and iMaxValue are locals captured by the delegate and are filled
						// when it runs.
						iValue = mTrackBar_IniDDCCIStandard(metroTrackBar, this.VGAmLabel_Value__Clock,
							CSmartControlSetting.getInstance().CSmartControlVGA.Clock,
							ref iMaxValue, bSendCommand,
							CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.Clock);
						CSmartControlSetting.getInstance().ValueSet(CSmartControlSetting.getInstance().CSmartControlVGA,
						CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlVGA.Clock, it => CSmartControlSetting.getInstance().CSmartControlVGA.Clock),
						CSmartControlSetting.getInstance().CSmartControlVGA.Clock,
						iValue,
						null);
					}));

				}
				else if (metroTrackBar.Name.Equals(this.VGAmTrackBar__Phase.Name))
				{
					this.BeginInvoke(new Action(delegate ()
					{
						iValue = mTrackBar_IniDDCCIStandard(metroTrackBar, this.VGAmLabel_Value__Phase,
							CSmartControlSetting.getInstance().CSmartControlVGA.Phase,
							ref iMaxValue, bSendCommand,
							CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.Phase);
						CSmartControlSetting.getInstance().ValueSet(CSmartControlSetting.getInstance().CSmartControlVGA,
						CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlVGA.Phase, it => CSmartControlSetting.getInstance().CSmartControlVGA.Phase),
						CSmartControlSetting.getInstance().CSmartControlVGA.Phase,
						iValue,
						null);
					}));
				}
				else if (metroTrackBar.Name.Equals(this.VGAmTrackBar__HPosition.Name))
				{
					this.BeginInvoke(new Action(delegate ()
					{
						iValue = mTrackBar_IniDDCCIStandard(metroTrackBar, this.VGAmLabel_Value__HPosition,
							CSmartControlSetting.getInstance().CSmartControlVGA.HPosition,
							ref iMaxValue, bSendCommand,
							CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.HorizontalPosition);
						CSmartControlSetting.getInstance().ValueSet(CSmartControlSetting.getInstance().CSmartControlVGA,
						CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlVGA.HPosition, it => CSmartControlSetting.getInstance().CSmartControlVGA.HPosition),
						CSmartControlSetting.getInstance().CSmartControlVGA.HPosition,
						iValue,
						null);
					}));
				}
				else if (metroTrackBar.Name.Equals(this.VGAmTrackBar__VPosition.Name))
				{
					this.BeginInvoke(new Action(delegate ()
					{
						iValue = mTrackBar_IniDDCCIStandard(metroTrackBar, this.VGAmLabel_Value__VPosition,
							CSmartControlSetting.getInstance().CSmartControlVGA.VPosition,
							ref iMaxValue, bSendCommand,
							CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VerticalPosition);
						CSmartControlSetting.getInstance().ValueSet(CSmartControlSetting.getInstance().CSmartControlVGA,
						CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlVGA.VPosition, it => CSmartControlSetting.getInstance().CSmartControlVGA.VPosition),
						CSmartControlSetting.getInstance().CSmartControlVGA.VPosition,
						iValue,
						null);
					}));
				}
			}
			catch (Exception exception)
			{
				LogManager.GetLogger(LOG_TAG).Error(exception.ToString() + bSendCommand.ToString());
			}
			
		}


		/// <summary>
		/// Uses reflection to find the CSmartControlVGA property named like the trackbar's suffix.
		/// For example, VGAmTrackBar__HPosition gives "HPosition". If a trackbar or property is
		/// renamed so no name matches, nothing is stored or sent.
		/// </summary>
		private void VGAmTrackBar_ValueChanged(object sender, EventArgs e)
		{
			MetroTrackBar metroTrackBar = (MetroTrackBar)sender;

			foreach (PropertyInfo propInfo in CSmartControlSetting.getInstance().CSmartControlVGA.GetType().GetProperties())
			{
				try
				{
					if (propInfo.Name.Equals(StringDeal.ControlValueAfterStrDiv(metroTrackBar.Name, "__")))
					{
						// The old value is read by reflection so ValueSet can compare it with the
						// slider value.
						object value = propInfo.GetValue(CSmartControlSetting.getInstance().CSmartControlVGA, null);
						CSmartControlSetting.getInstance().ValueSet(CSmartControlSetting.getInstance().CSmartControlVGA,
							propInfo.Name, value, metroTrackBar.Value,
							() =>
							{
								VGAmTrackBar__Ini(metroTrackBar, true);
							});
						break;
					}
				}
				catch (Exception exception)
				{
					LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
				}
			}
			
		}

		/// <summary>
		/// Passes VGAAutoAdjust to CProIndeicatorAsyncHandle.AsyncHandle along with the tab
		/// control, the selected page and the strip container. Every page in the designer is a
		/// SkinTabPage, so the cast holds.
		/// </summary>
		private void VGAmButton__AutoAdjust_Click(object sender, EventArgs e)
		{
			CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle().AsyncHandle(this, skinTabControlMain, new MethodInvoker(VGAAutoAdjust), (SkinTabPage)skinTabControlMain.SelectedTab, this.toolStripContainer2);
		}

		/// <summary>
		/// Writes 1 to the auto-adjust opcode, then blocks for 6 s before reading the VGA values
		/// back.
		/// </summary>
		private void VGAAutoAdjust()
		{
			DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VGAAutoAdjust, 1);
			Thread.Sleep(TimeSpan.FromMilliseconds(6000));
			VGAmTrackBar__UIIni(false);
		}

		//PIP PBP

		private void PIPPBPUIIni()
		{
			
			// The first block decides whether the PIP/PBP page is shown. Unlike other sections, an
			// empty capability string hides the page. The page is also hidden when the PIPPBP
			// capability is missing or the support string maps to no known type. If that block
			// throws, the exception is logged and the refresh below still runs.
			try
			{
				if (String.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
				{
					this.BeginInvoke(new Action(delegate ()
					{
						this.PIPPBPtoolStripButton.Visible = false;
					}));
					return;
				}
				else
				{
					String strPIPPBPTypeSupport = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, ((byte)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PIPPBPTypeSupport).ToString("X2") + "(");
					LogManager.GetLogger(LOG_TAG).Info("PIPPBPTypeSupport = " + strPIPPBPTypeSupport);

					if (DDCHelperAPI.judgeMornitorSupportOneCapabilites((Byte)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PIPPBP) == false)
					{
						this.BeginInvoke(new Action(delegate ()
						{
							this.PIPPBPtoolStripButton.Visible = false;
						}));
						return;
					}

					// This is also where PIPPBPType is set, for later use by the mode refresh and
					// mode clicks.
					PIPPBPType = GetPIPPBPType(strPIPPBPTypeSupport);

					if (CCWin.SkinControl.GeneralUtil.IsNull(PIPPBPType) == true)
					{
						this.BeginInvoke(new Action(delegate ()
						{
							this.PIPPBPtoolStripButton.Visible = false;
						}));
						return;
					}

					if (this.PIPPBPtoolStripButton.Visible == false)
					{
						this.BeginInvoke(new Action(()=>{
							
							this.PIPPBPtoolStripButton.Visible = true;
						}));

					}

				}

			}
			catch (Exception exception)
			{
				LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
			}

			// Mode is refreshed first because the input-source and size/location steps use the
			// PIPPBP value that PIPPBPModeUIIni stores.
			try
			{
				PIPPBPModeUIIni();
				PIPPBPSwapUIIni();
				PIPPBPInputSourceUIIni();
				PIPSizeLocationUIIni();
			}
			catch (Exception exception)
			{
				LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
			}

		
		}

		/// <summary>
		/// Every control in the four PIP/PBP tables gets a handler. The handlers ignore any sender
		/// that is not a RadioButton.
		/// </summary>
		private void PIPPBPEventIni()
		{
			foreach (Control control in this.PIPPBPSizetableLayoutPanel.Controls)
			{
				control.Click += new EventHandler(PIPPBPSizeRadioButton_Click);
			}

			foreach (Control control in this.PIPPBPLocationtableLayoutPanel.Controls)
			{


				control.Click += new EventHandler(PIPPBPLocationRadioButton_Click);
			}


			foreach (Control control in this.PIPPBPInputSourcetableLayoutPanel.Controls)
			{

				
				control.Click += new EventHandler(PIPPBPInputSourceRadioButton_Click);
			}


			foreach (Control control in this.PIPPBPModetableLayoutPanel.Controls)
			{
				
				control.Click += new EventHandler(PIPPBPModeRadioButton_Click);
			}

			this.PIPPBPbutton__Swap.Click += new EventHandler(PIPPBPbutton__Swap_Click);

		}

		/// <summary>
		/// Lays out the mode buttons for PIPPBPType, reads the mode from the monitor, checks the
		/// matching button and stores the value.
		/// </summary>
		private void PIPPBPModeUIIni()
		{

			RadioButtonsUIIni(PIPPBPModetableLayoutPanel, PIPPBPType);

			int iMaxValue0 = 0;
			int iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PIPPBP, ref iMaxValue0);
			RadioButtonCheckIni(PIPPBPModetableLayoutPanel, PIPPBPType, iCurValue);
			// Stored after the check. The later PIPPBP steps read it to decide whether their
			// panels are enabled.
			CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBP = iCurValue;

		}

		private void PIPPBPInputSourceUIIni()
		{

			// A stored mode of 0 disables the PIP/PBP input panel without reading anything.
			if (CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBP == 0)
			{
				this.BeginInvoke(new Action(delegate ()
				{
					this.PIPPBPInputSourcetableLayoutPanel.Enabled = false;
				}));
				return;
			}
			String PIPPBPInputSource = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, ((byte)CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.InputSource).ToString("X2") + "(");
			if (string.IsNullOrEmpty(PIPPBPInputSource))
			{
				this.BeginInvoke(new Action(delegate ()
				{
					this.PIPPBPInputSourcetableLayoutPanel.Enabled = false;
				}));
				return;
			}
			// The buttons and the input source are refreshed on each call, so a rescan, mode change
			// or swap reads the input source again.
			this.BeginInvoke(new Action(delegate ()
			{
				this.PIPPBPInputSourcetableLayoutPanel.Enabled = true;
				RadioButtonsUIIni(this.PIPPBPInputSourcetableLayoutPanel, typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPInputSource_E), PIPPBPInputSource);
				int iMaxValue0 = 0;
				int iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.InputSource, ref iMaxValue0);
				// The high byte is the PIP/PBP input and the low byte the main input. For example,
				// 0x0312 stores 0x03 as PIPPBPSource and 0x12 as Source.
				var bytes = BitConverter.GetBytes(iCurValue);
				RadioButtonCheckIni(this.PIPPBPInputSourcetableLayoutPanel, typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPInputSource_E), bytes[1]);
				CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBPSource = bytes[1];
				CSmartControlSetting.getInstance().CSmartControlPicture.Source = bytes[0];
			}));
		}

		private void PIPPBPSwapUIIni()
		{
			
			// Without unchecked, casting a constant enum value above 255 to byte would not
			// compile. With it, the conversion keeps only the low 8 bits.
			if (DDCHelperAPI.judgeMornitorSupportOneCapabilites(unchecked((byte)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.SubwindowSwitchMainWindow)))
			{
				this.BeginInvoke(new Action(delegate ()
				{
					this.PIPPBPbutton__Swap.Enabled = true;
				}));
			}
			else
			{
				this.BeginInvoke(new Action(delegate ()
				{
					this.PIPPBPbutton__Swap.Enabled = false;
				}));
			}
			


		}

		private void PIPSizeLocationUIIni()
		{
			// Size and position can be changed only when the SubwindowLocation capability is
			// present and the stored mode equals PIPMode. In every other case both panels are
			// disabled.
			if (DDCHelperAPI.judgeMornitorSupportOneCapabilites(unchecked((byte)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.SubwindowLocation)) == true&&CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBP == (int)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.SubWinMode_E.PIPMode)
			{
				this.BeginInvoke(new Action(delegate ()
				{
					this.PIPPBPSizetableLayoutPanel.Enabled = true;
					this.PIPPBPLocationtableLayoutPanel.Enabled = true;
					PIPSizeLocationIni();
				}));
			}
			else
			{
				this.BeginInvoke(new Action(delegate ()
				{
					this.PIPPBPSizetableLayoutPanel.Enabled = false;
					this.PIPPBPLocationtableLayoutPanel.Enabled = false;
				}));
				return;
			}
			// After the queued PIPSizeLocationIni, the same read and check also run here on the
			// calling thread.
			int iMaxValue0 = 0;
			int iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.SubwindowLocation, ref iMaxValue0);
			// One value carries both settings: the low byte is size and the high byte is location.
			// For example, 0x0201 gives size 0x01 and location 0x02.
			var bytes = BitConverter.GetBytes(iCurValue);
			RadioButtonCheckIni(this.PIPPBPLocationtableLayoutPanel, typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPLoaction_E), bytes[1]);
			CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBPLocation = bytes[1];
			RadioButtonCheckIni(this.PIPPBPSizetableLayoutPanel, typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPSize_E), bytes[0]);
			CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBPSize = bytes[0];

		}

		/// <summary>
		/// Reads the packed size/location value and checks one button in each panel. This is the
		/// same split as above, queued on the UI thread.
		/// </summary>
		private void PIPSizeLocationIni()
		{
			int iMaxValue0 = 0;
			int iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.SubwindowLocation, ref iMaxValue0);
			var bytes = BitConverter.GetBytes(iCurValue);
			RadioButtonCheckIni(this.PIPPBPLocationtableLayoutPanel, typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPLoaction_E), bytes[1]);
			CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBPLocation = bytes[1];
			RadioButtonCheckIni(this.PIPPBPSizetableLayoutPanel, typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPSize_E), bytes[0]);
			CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBPSize = bytes[0];
		}

		/// <summary>
		/// Maps the clicked button's name through PIPPBPType and writes it, with SetDevice updating
		/// the stored PIPPBP by ref. Input source and size/location are then refreshed because both
		/// depend on the new mode.
		/// </summary>
		private void PIPPBPModeRadioButton_Click(object sender, EventArgs e)
		{
			if (CCWin.SkinControl.GeneralUtil.IsNull(PIPPBPType) == true)
				return;
			if ((sender is RadioButton) == false)
				return;
			SetDevice((sender as RadioButton).Name, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PIPPBP, PIPPBPType, ref CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBP);
			// Each mode, size, location and PIP input click in this class follows its write with
			// this 0xffff write to the PIPPBPApply opcode; swap does not.
			DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PIPPBPApply, 0xffff);
			this.PIPPBPInputSourceUIIni();
			this.PIPSizeLocationUIIni();
		}


		/// <summary>
		/// From the UI thread, the BeginInvoke inside PIPPBPInputSourceUIIni only queues its read.
		/// That read therefore runs after this handler returns, which is after the swap command
		/// below has been sent.
		/// </summary>
		private void PIPPBPbutton__Swap_Click(object sender, EventArgs e)
		{
			PIPPBPInputSourceUIIni();
			DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.SubwindowSwitchMainWindow, 1);

		}

		private void PIPPBPSizeRadioButton_Click(object sender, EventArgs e)
		{
			if ((sender is RadioButton) == false)
				return;
			// Changes the size byte and resends the current location byte unchanged in the same
			// SubwindowLocation write.
			SetDevice((sender as RadioButton).Name, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.SubwindowLocation, typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPSize_E), ref CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBPSize, CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBPLocation);
			DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PIPPBPApply, 0xffff);

		}

		private void PIPPBPLocationRadioButton_Click(object sender, EventArgs e)
		{
			if ((sender is RadioButton) == false)
				return;
			// Changes the location byte and keeps the stored size as the low byte.
			SetDevice((sender as RadioButton).Name, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.SubwindowLocation, typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPLoaction_E), CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBPSize, ref CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBPLocation);
			DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PIPPBPApply, 0xffff);
		}

		private void PIPPBPInputSourceRadioButton_Click(object sender, EventArgs e)
		{
			if ((sender is RadioButton) == false)
				return;
			// Changes the PIP input in the high byte and keeps the stored main Source as the low
			// byte of the InputSource write.
			SetDevice((sender as RadioButton).Name, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.InputSource, typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPInputSource_E), CSmartControlSetting.getInstance().CSmartControlPicture.Source, ref CSmartControlSetting.getInstance().CSmartControlPicture.PIPPBPSource);
			DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PIPPBPApply, 0xffff);
		}


		/// <summary>
		/// Maps the capability's support list to the mode enum used by the page: PBPX2 gives
		/// PIPPBPX2_E, PBPOnly gives PBPOnly_E and PBPX4 gives PIPPBPX4_E. An empty string or any
		/// other support type gives null, which hides the page.
		/// </summary>
		private Type GetPIPPBPType(String strSupport)
		{
			if (String.IsNullOrEmpty(strSupport))
				return null;
			CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPSupportType_E supportType = GetSupportEnumName<CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPSupportType_E>(strSupport);
			if (CCWin.SkinControl.GeneralUtil.IsNull(supportType) == true)
				return null;
			switch (supportType)
			{
				case CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPSupportType_E.PIPPBPSupportType__PBPX2:
					return (typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPX2_E));
				case CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPSupportType_E.PIPPBPSupportType__PBPOnly:
					return typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PBPOnly_E);
				case CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPSupportType_E.PIPPBPSupportType__PBPX4:
					return (typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PIPPBPX4_E));
				default:return null;

			}
		}

		#endregion Methods 
	}
}
