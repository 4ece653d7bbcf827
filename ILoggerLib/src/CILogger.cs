/*
 * Forwards warning, debug, info and error messages to log4net, looking up a logger keyed by the
 * given Type on every call and passing the message object through unchanged.
 */
using System;

using log4net;
using log4net.Config;

namespace ILoggerLib
{
    public class CILogger : ILogger
    {
        /// <summary>
        /// Shared instance slot; it stays null until some caller assigns it.
        /// </summary>
        public static ILogger Logger
        {
            get;
            set;
        }

        public void LogWarn( Type LOG_TAG , object message )
        {
            LogManager.GetLogger( LOG_TAG ).Warn( message );
        }

        public void LogDebug( Type LOG_TAG , object message )
        {
            LogManager.GetLogger( LOG_TAG ).Debug( message );
        }

        public void LogInfo( Type LOG_TAG, object message )
        {
            LogManager.GetLogger( LOG_TAG ).Info( message );
        }

        public void LogError( Type LOG_TAG, object message )
        {
            LogManager.GetLogger( LOG_TAG ).Error( message );
        }
    }
}
