/*
 * Declares one logging call per severity, each taking a Type naming the source and a message
 * object.
 */
using System;

namespace ILoggerLib
{
    public interface ILogger
    {
        void LogWarn(Type LOG_TAG, object message);

        void LogDebug(Type LOG_TAG, object message);

        void LogInfo(Type LOG_TAG, object message);

        void LogError(Type LOG_TAG, object message);
    }
}
