namespace CSDDCHelperLib.VCPCodeCmd
{
    /// <summary>
    /// The power values this tool sends with the monitor's power mode code.
    /// </summary>
    public class CBrisalioSmartPowerCtlrCmd
    {
        public enum BrisalioPowerMode_E : int
        {
            /// <summary>
            /// Switches the monitor off (PowerMode__Off).
            /// </summary>
            POWERMODEOFF = (int)CSmartControlBRISALIOExtCmd.PowerMode_E.PowerMode__Off
        }
    }
}
