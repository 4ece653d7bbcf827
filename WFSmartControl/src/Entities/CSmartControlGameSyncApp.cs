/*
 * Describes one game-sync application entry as an enabled flag, a name and a use mode, all set by
 * the constructor and changeable afterwards.
 */
namespace WFSmartControl.Entities
{
    public class CSmartControlGameSyncApp
    {
        /// <summary>
        /// Indexes the three grid columns, in the same order as the constructor arguments.
        /// </summary>
        public enum DataGridView_E
        {
            A0_Open,
            A1_ApplicationName,
            A2_ApplicationUseMode,
        };
        public CSmartControlGameSyncApp(bool bOpenTmp,string sApplicationNameTmp, string sApplicationUseModeTmp)
        {
            bOpen = bOpenTmp;
            sApplicationName = sApplicationNameTmp;
            sApplicationUseMode = sApplicationUseModeTmp;
        }
        public bool bOpen { get; set; }
        public string sApplicationName { get; set; }
        public string sApplicationUseMode { get; set; }
    }
}
