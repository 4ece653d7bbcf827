/*
 * Keeps the game-sync application entries in order and looks one up by name.
 */
using System;
using System.Collections.Generic;

namespace WFSmartControl.Entities
{
    public class CSmartControlGameSyncAppList
    {
        /// <summary>
        /// Returns the first index whose name equals the argument exactly (case-sensitive), or -1
        /// when none does, including on an empty list.
        /// </summary>
        public int GameSyncAppContainAppName(string ApplicationNameTmp)
        {
            for(int i=0;i < CSmartControlGameSyncApp_c.Count; i++)
            {
                if(CSmartControlGameSyncApp_c[i].sApplicationName.Equals(ApplicationNameTmp))
                {
                    return i;
                }
            }
            return -1;
        }
        public List<CSmartControlGameSyncApp> CSmartControlGameSyncApp_c { get; set; } = new List<CSmartControlGameSyncApp>();
    }
}
