/*
 * Remote power section: the two immediate actions, standby now and power off now, are typed flags,
 * while every other JSON property is kept in fields.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace WFSmartControl.Entities.RemoteConfig
{
    public class CSmartControlPowerManage
    {
        public bool StandbyNow { get; set; }
        public bool TurnPowerOffNow { get; set; }
        [JsonExtensionData]
        public Dictionary<string, JToken> fields { get; set; } = new Dictionary<string, JToken>();
    }
}
