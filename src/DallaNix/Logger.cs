/*
 * Writes to the global Serilog logger by casting ErrorLevel to LogEventLevel by number. The
 * Serilog level is whichever one shares that numeric value.
 */
using Dallanix;
using Serilog;
using System.Reflection;

namespace DallaNix
{
    public class Logger
    {

       public static void Write(Dallanix.ErrorLevel Level, Dallanix.LogType LogType, string Message)
        {
            var thisAssembly = Assembly.GetExecutingAssembly();
 
            Serilog.Log.Logger.Write((Serilog.Events.LogEventLevel)Level, "{Level}:{FullName}:{LogType}:{Message}", new object[] { Level, thisAssembly.FullName, LogType, Message });
           


         }
         public static void WriteRaw(Dallanix.ErrorLevel level, string message)
          {
             // Here the message is itself the template, so braces in it are read as placeholders;
             // Write passes the message as a property instead.
             Serilog.Log.Logger.Write((Serilog.Events.LogEventLevel)level, message);
            
          }
      }
}
