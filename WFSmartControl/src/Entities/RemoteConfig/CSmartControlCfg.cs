/*
 * General settings as sent or received remotely: two typed flags, with every other JSON property
 * kept in fields through Newtonsoft's extension-data mapping and written back on serialization.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace WFSmartControl.Entities.RemoteConfig
{
    public class CSmartControlCfg
    {
        public bool AutoVGA { get; set; }
        public bool AllDisplays { get; set; }
        [JsonExtensionData]
        public Dictionary<string, JToken> fields { get; set; } = new Dictionary<string, JToken>();
        
    }
}
