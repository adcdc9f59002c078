using System;

namespace Synetia
{
    //---------------------------------------------
    public class LoginParams
    {
        /// <summary>
        /// Matches ID_SFM_SYSTEM.
        /// </summary>
        public int id;
        public string user;
        public string pass;
        /// <summary>
        /// STARTARCH: the time of the last measure stored.
        /// </summary>
        public DateTime lastDate;
    }
}
