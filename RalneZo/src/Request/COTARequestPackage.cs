/*
 * Holds the fields of an update request. Brand id starts at 5, push starts as "true", and every
 * other text property starts as an empty string rather than null.
 */
namespace RalneZo.Request
{
    public class COTARequestPackage
    {
        public int brandId { get; set; } = 5;
        public string deviceType { get; set; } = "";
        public string mac { get; set; } = "";
        public string components { get; set; } = "";
        /// <summary>
        /// Kept as the string "true", not a bool.
        /// </summary>
        public string push { get; set; } = "true";
        public string country { get; set; } = "";
        public string language { get; set; } = "";
        public string sn { get; set; } = "";
        public string bcn { get; set; } = "";
        public string ScalerIC { get; set; } = "";
        public string Panelinfo { get; set; } = "";

        /// <summary>
        /// Leaves ScalerIC, Panelinfo and the other unset fields at their defaults.
        /// </summary>
        public COTARequestPackage(int brandIdTmp, string deviceTypeTmp, string macTmp, string componentsTmp)
        {
            brandId = brandIdTmp;
            deviceType = deviceTypeTmp;
            mac = macTmp;
            components = componentsTmp;
        }

        /// <summary>
        /// Same as the four-argument form, plus ScalerIC and Panelinfo.
        /// </summary>
        public COTARequestPackage(int brandIdTmp, string deviceTypeTmp, string macTmp, string componentsTmp, string ScalerICTmp , string PanelinfoTmp)
        {
            brandId = brandIdTmp;
            deviceType = deviceTypeTmp;
            mac = macTmp;
            components = componentsTmp;
            ScalerIC = ScalerICTmp;
            Panelinfo = PanelinfoTmp;
        }
    }
}
