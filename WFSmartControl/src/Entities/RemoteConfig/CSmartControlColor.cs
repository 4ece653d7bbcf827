/*
 * Remote color settings with no typed members: every JSON property is read into, and written back
 * from, fields.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace WFSmartControl.Entities.RemoteConfig
{
    public class CSmartControlColor
    {
        [JsonExtensionData]
        public Dictionary<string, JToken> fields { get; set; } = new Dictionary<string, JToken>();
    }
}
