using System;

using log4net;
using log4net.Config;

namespace ILoggerLib
{
    public class CILogger : ILogger
    {
        /// <summary>
        /// Shared slot for the logger the program uses; nothing here sets it, so it stays null
        /// until a caller assigns it.
        /// </summary>
        public static ILogger Logger
        {
            get;
            set;
        }

        public void LogWarn( Type LOG_TAG , object message )
        {
            // log4net logger named after LOG_TAG's full type name, so every message carries the
            // calling type.
            ILog logger = LogManager.GetLogger( LOG_TAG );
            logger.Warn( message );
        }

        public void LogDebug( Type LOG_TAG , object message )
        {
            ILog logger = LogManager.GetLogger( LOG_TAG );
            logger.Debug( message );            
        }

        public void LogInfo( Type LOG_TAG, object message )
        {
            ILog logger = LogManager.GetLogger( LOG_TAG );
            logger.Info( message );
        }

        public void LogError( Type LOG_TAG, object message )
        {
            ILog logger = LogManager.GetLogger( LOG_TAG );
            logger.Error( message );
        }
    }
}
