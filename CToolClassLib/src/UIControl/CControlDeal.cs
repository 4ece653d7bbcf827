using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CToolClassLib.StrDeal;

namespace CToolClassLib.UIControl
{
    public static class CControlDeal
    {
        /// <summary>
        /// The name of the control last operated in each container.
        /// </summary>
        private static readonly Dictionary<Control, string> dLastOperate = new Dictionary<Control, string>();

        /// <summary>
        /// True when sControlName is the control last operated in container, i.e. the same
        /// choice again; sControlName becomes the last one.
        /// </summary>
        public static bool judgeControlSameOperate(Control container, string sControlName)
        {
            lock (dLastOperate)
            {
                string sLastName;
                bool bSame = dLastOperate.TryGetValue(container, out sLastName) && sLastName == sControlName;
                dLastOperate[container] = sControlName;
                return bSame;
            }
        }

        /// <summary>
        /// Runs action on owner's UI thread, after what is already queued there.
        /// </summary>
        private static void OwnerInvoke(Form owner, Action action)
        {
            if (owner.InvokeRequired)
                owner.BeginInvoke(action);
            else
                action();
        }

        /// <summary>
        /// Enables each radio button of container whose name after "__" names a member
        /// sPrefix + name of TEnum that the monitor supports: its value is at most iMaxValue and,
        /// when sSupport is given, one of the values of sSupport (a capability entry such as
        /// "14(01 05 08 0B)"); the other radio buttons of TEnum's members are disabled.
        /// </summary>
        public static void RadioButtonStateEnable<TEnum>(Control container, int iMaxValue, Form owner, string sSupport, string sPrefix)
        {
            List<string> listSupport = null;
            if (!string.IsNullOrEmpty(sSupport) && sSupport.Length > 2)
            {
                listSupport = StringDeal.CapabilitesVCPValues(sSupport);
            }

            foreach (Control control in container.Controls)
            {
                RadioButton radioButton = control as RadioButton;
                if (radioButton == null) continue;
                string sMember = sPrefix + StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__");
                if (!Enum.IsDefined(typeof(TEnum), sMember)) continue;
                int iValue = Convert.ToInt32(Enum.Parse(typeof(TEnum), sMember));
                bool bEnable = iValue <= iMaxValue
                               && (listSupport == null || listSupport.Contains((iValue & 0xFF).ToString("X2")));
                OwnerInvoke(owner, () => { radioButton.Enabled = bEnable; });
            }
        }

        /// <summary>
        /// Unchecks every radio button of tableLayoutPanel.
        /// </summary>
        public static void TableLayoutPanelRadioButtonCheckFalse(TableLayoutPanel tableLayoutPanel, Form owner)
        {
            foreach (Control control in tableLayoutPanel.Controls)
            {
                RadioButton radioButton = control as RadioButton;
                if (radioButton != null)
                {
                    OwnerInvoke(owner, () => { radioButton.Checked = false; });
                }
            }
        }
    }
}
