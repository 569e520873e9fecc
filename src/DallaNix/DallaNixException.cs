using Dallanix;
using Serilog;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace Dallanix
{
    public class DallaNixException : Exception
    {
       
            public DallaNixException(string message, Exception ex) : base(message, ex)
            {

            }
            public DallaNixException(string message) : base(message)
            {

            }

        /// <summary>
        /// Builds a wrapper exception whose message joins level, assembly, log type, method, custom
        /// message and inner message with colons, keeping the original as inner exception.
        /// </summary>
        public static Exception CreateSystemException(Dallanix.ErrorLevel level, Dallanix.LogType type, Exception ex, string message = "-")
        {

            var trace = new StackTrace(ex);
            var thisAssembly = Assembly.GetExecutingAssembly();
            // Takes the first stack frame from this assembly; the name is left empty if no frame
            // belongs to it, for example when the exception was never thrown.
            var methodName = trace.GetFrames()?.Select(f => f.GetMethod()).FirstOrDefault(m => m.Module.Assembly == thisAssembly)?.Name;

            Exception newEx = new DallaNixException(string.Format("{0}:{1}:{2}:{3}:{4}:{5}", level.ToString()
                                                                                      , thisAssembly.FullName
                                                                                      , type.ToString()
                                                                                      , methodName
                                                                                      , message
                                                                                      , ex.Message), ex);

            return newEx;

        }
        /// <summary>
        /// Logs the exception at the Serilog level matching the error level; any other level, such
        /// as APP_VERBOSE, is silently dropped.
        /// </summary>
        public static void LogSystemException(Dallanix.ErrorLevel Level, Dallanix.LogType LogType, Exception ex, string CustomMessage = "")
        {
            var trace = new StackTrace(ex);
            var thisAssembly = Assembly.GetExecutingAssembly();
            // Same frame lookup as above, so the name is also empty when no frame of this assembly
            // is on the exception's trace.
            var methodName = trace.GetFrames()?.Select(f => f.GetMethod()).FirstOrDefault(m => m.Module.Assembly == thisAssembly)?.Name;
            string logMessage = "{Level}:{FullName}:{LogType}:{MethodName}:{Message}:{CustomMessage}";

            switch (Level)
            {
                
                case Dallanix.ErrorLevel.APP_ERROR:
                    Serilog.Log.Error(ex, logMessage, new object[] { Level, thisAssembly.FullName, LogType, methodName, ex.Message, CustomMessage });
                    break;
                case Dallanix.ErrorLevel.APP_INFO:
                    Serilog.Log.Information(ex, logMessage, new object[] { Level, thisAssembly.FullName, LogType, methodName, ex.Message, CustomMessage });
                    break;
                case Dallanix.ErrorLevel.APP_WARN:
                    Serilog.Log.Warning(ex, logMessage, new object[] { Level, thisAssembly.FullName, LogType, methodName, ex.Message, CustomMessage });
                    break;
                case Dallanix.ErrorLevel.APP_DEBUG:
                    Serilog.Log.Debug(ex, logMessage, new object[] { Level, thisAssembly.FullName, LogType, methodName, ex.Message, CustomMessage });
                    break;
                case Dallanix.ErrorLevel.APP_FATAL:
                    Serilog.Log.Fatal(ex, logMessage, new object[] { Level, thisAssembly.FullName, LogType, methodName, ex.Message, CustomMessage });
                    break;
                default:
                    break;

            }


        }

    }

    

        
    
}
