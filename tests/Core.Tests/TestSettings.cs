/*
 * Gives the tests two kinds of shared state: settings loaded into ConfigurationManager through
 * environment variables, and a Serilog sink that keeps every event. Load must run before code
 * reads settings, and Install before the code that logs.
 */
using Amazon;
using Core.Util;
using Newtonsoft.Json;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using System;
using System.Collections.Generic;
using Xunit;

// ConfigurationManager and Serilog's Log.Logger are static, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Core.Tests
{
    public static class TestSettings
    {
        /// <summary>
        /// A new dictionary is built on each call, so a test can change its copy without affecting
        /// other tests.
        /// </summary>
        public static Dictionary<string, string> Services()
        {
            return new Dictionary<string, string>
            {
                { "isUseWebSocket", "true" },
                { "isWebSocketDev", "false" },
                { "RabbitMQUsername", "guest" },
                { "RabbitMQPassword", "guest" },
                { "RabbitMQHost", "127.0.0.1" },
                { "RabbitMQPort", "5672" },
                { "RabbitMQVirtualhost", "/" },
                { "RabbitMQBufferHost", "127.0.0.1" },
                { "RabbitMQBufferPort", "5672" },
                { "RabbitMQBufferVirtualhost", "buffer" },
            };
        }

        public static void Load(Dictionary<string, string> central, string general = null, string secret = null)
        {
            // The central settings are stored as JSON. A null argument removes the variable, as
            // null also does for the two below.
            Environment.SetEnvironmentVariable("CENTRAL_CONFIG", central == null ? null : JsonConvert.SerializeObject(central));
            Environment.SetEnvironmentVariable("GENERAL_CONFIG", general);
            Environment.SetEnvironmentVariable("SECRET_CONFIG", secret);
            ConfigurationManager.InitialConfiguration(false, RegionEndpoint.USEast1);
        }
    }

    public class ListSink : ILogEventSink
    {
        /// <summary>
        /// Events stay in emit order, so tests read them by index.
        /// </summary>
        public List<LogEvent> Events = new List<LogEvent>();

        public void Emit(LogEvent logEvent)
        {
            // Emits can come from other threads, so additions to the list are serialized.
            lock (Events) Events.Add(logEvent);
        }

        public static ListSink Install()
        {
            var sink = new ListSink();
            // The Verbose minimum lets every level through to the sink.
            Log.Logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.Sink(sink).CreateLogger();
            return sink;
        }
    }
}
