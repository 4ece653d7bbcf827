/*
 * Shape of an update response: an error string and an array of entries, each describing one
 * downloadable item by id, version, link, size and hash.
 */
using System;

namespace RalneZo.Respon
{
    public class COTAResponPackage
    {
        public string error { get; set; }
        public Cdatas[] datas { get; set; }

        public class Cdatas
        {
            public string id { get; set; }
            public Int64 version { get; set; }
            public string friendlyVersion { get; set; }
            public bool mandatory { get; set; }
            public string description { get; set; }
            public string url { get; set; }
            /// <summary>
            /// Int64, so a size above 2,147,483,647 still fits.
            /// </summary>
            public Int64 size { get; set; }
            public string hashMethod { get; set; }
            public string HashValue { get; set; }
        }
    }
}
