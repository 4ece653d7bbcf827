using System;
using System.Collections.Generic;

namespace CToolClassLib.EnumDeal
{
    public static class CEnumDeal
    {
        /// <summary>
        /// The names of the members of the enum T.
        /// </summary>
        public static List<string> getListEnum_E<T>()
        {
            return new List<string>(Enum.GetNames(typeof(T)));
        }
    }
}
