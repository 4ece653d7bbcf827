using System.Collections.Generic;
using System.Reflection;

namespace CToolClassLib.StrDeal
{
    public static class CHttpStringDeal
    {
        /// <summary>
        /// The pairs as a query string "k=v&amp;k=v", in the dictionary's order.
        /// </summary>
        public static string paramsToQueryString(Dictionary<string, string> dParams)
        {
            List<string> listPair = new List<string>();
            foreach (KeyValuePair<string, string> pair in dParams)
            {
                listPair.Add(pair.Key + "=" + pair.Value);
            }
            return string.Join("&", listPair);
        }

        /// <summary>
        /// The public properties of obj as a query string "name=value&amp;name=value", in their
        /// declared order; a null value gives "name=".
        /// </summary>
        public static string getProperties<T>(T obj)
        {
            Dictionary<string, string> dParams = new Dictionary<string, string>();
            foreach (PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                object value = propertyInfo.GetValue(obj, null);
                dParams.Add(propertyInfo.Name, value == null ? string.Empty : value.ToString());
            }
            return paramsToQueryString(dParams);
        }
    }
}
