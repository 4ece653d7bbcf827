/*
 * Gives each of 21 language_REGION locale codes a fixed integer from 0 to 20, nested in GMenuLang
 * beside a static type tag.
 */
namespace DraraNo.MutiLanguage
{
    using System;
    using System.Reflection;

    public class GMenuLang
    {
        /// <summary>
        /// Set once by the static initializer, so it resolves to GMenuLang through reflection.
        /// </summary>
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// 中华人民共和国 zh_CN 0
        /// 中华人民共和国台湾省 zh_TW 1
        /// </summary>
        public enum Language_E
        {
            /// <summary>
            /// Numbers are explicit, so reordering members keeps each code's value.
            /// </summary>
            zh_CN = 0,
            zh_TW = 1,
            en_US = 2,
            ja_JP = 3,
            fr_FR = 4,
            es_ES = 5,
            pt_BR = 6,
            pt_PT = 7,
            de_DE = 8,
            it_IT = 9,
            nl_NL = 10,
            sv_SE = 11,
            fi_FI = 12,
            pl_PL = 13,
            cs_CZ = 14,
            ru_RU = 15,
            ko_KR = 16,
            tr_TR = 17,
            uk_UA = 18,
            el_GR = 19,
            hu_HU = 20,
        }
    }
}
