using Dallanix;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using RabbitMQ.Client.Exceptions;
using Serilog.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Core.Tests
{
    public class WebSocketTests
    {
        /// <summary>
        /// Each test instance gets its own copy, because some tests change values before loading
        /// them.
        /// </summary>
        private readonly Dictionary<string, string> _settings = TestSettings.Services();
        private readonly WebSocket _webSocket = new WebSocket();

        private static IConnection Connect(string virtualHost)
        {
            // The connection details match those in Services but are fixed here, so the broker is
            // inspected without going through the code under test.
            return new ConnectionFactory { HostName = "127.0.0.1", Port = 5672, UserName = "guest", Password = "guest", VirtualHost = virtualHost }.CreateConnection();
        }

        // Binds a new queue to the exchange as a client would, so that it holds what is published next.
        private static string Bind(IModel channel, string exchange, bool durable)
        {
            // The declaration must match how the publisher declares the exchange, because the
            // broker rejects a redeclaration with other arguments. That is why broadcast exchanges
            // are bound as durable and company exchanges are not.
            channel.ExchangeDeclare(exchange, "fanout", durable);
            // The client's default queue gets a server-chosen name and is exclusive and
            // auto-deleted, so it goes away with the connection.
            var queue = channel.QueueDeclare().QueueName;
            channel.QueueBind(queue, exchange, "");
            return queue;
        }

        private static string Received(IModel channel, string queue)
        {
            // With autoAck the message is removed as it is read. BasicGet gives null when the
            // queue is empty, so Received returns null.
            var result = channel.BasicGet(queue, true);
            return result == null ? null : Encoding.UTF8.GetString(result.Body.ToArray());
        }

        [Fact]
        public void AMessageToACompanyReachesItsExchange()
        {
            TestSettings.Load(_settings);
            using (var connection = Connect("/"))
            using (var channel = connection.CreateModel())
            {
                var queue = Bind(channel, "Active:CompanyId:42", false);

                // The message is JSON with tag and mode as numbers, and data and userData as
                // strings.
                Assert.True(_webSocket.EnqueueMessageMQ(OptionKey.CompanyId, "42", MessageTag.Document, MessageMode.Update, "ใบแจ้งหนี้ 7", "user 3"));

                var message = JObject.Parse(Received(channel, queue));
                Assert.Equal((int)MessageTag.Document, (int)message["tag"]);
                Assert.Equal((int)MessageMode.Update, (int)message["mode"]);
                Assert.Equal("ใบแจ้งหนี้ 7", (string)message["data"]);
                Assert.Equal("user 3", (string)message["userData"]);
            }
        }

        [Fact]
        public void BroadcastsBufferAndDevChooseTheirExchange()
        {
            TestSettings.Load(_settings);
            using (var main = Connect("/"))
            using (var buffer = Connect("buffer"))
            using (var mainChannel = main.CreateModel())
            using (var bufferChannel = buffer.CreateModel())
            {
                var web = Bind(mainChannel, "Active:BroadcastWeb", true);
                var inBuffer = Bind(bufferChannel, "Buffer:CompanyId:5", false);
                // The same exchange name on the main virtual host must stay empty, which shows a
                // buffered message goes only to the buffer host.
                var notInMain = Bind(mainChannel, "Buffer:CompanyId:5", false);

                Assert.True(_webSocket.EnqueueMessageMQ(OptionKey.BroadcastWeb, null, MessageTag.Company, MessageMode.Insert, "all"));
                Assert.True(_webSocket.EnqueueMessageMQ(OptionKey.CompanyId, "5", MessageTag.Company, MessageMode.Insert, "buffered", null, Durable.Buffer));

                Assert.Contains("\"all\"", Received(mainChannel, web));
                Assert.Contains("\"buffered\"", Received(bufferChannel, inBuffer));
                Assert.Null(Received(mainChannel, notInMain));

                // Turning on isWebSocketDev and reloading adds a "DEV:" prefix to exchange names.
                _settings["isWebSocketDev"] = "true";
                TestSettings.Load(_settings);
                var dev = Bind(mainChannel, "DEV:Active:BroadcastMobile", true);

                Assert.True(_webSocket.EnqueueMessageMQ(OptionKey.BroadcastMobile, null, MessageTag.User, MessageMode.Insert, "dev"));

                Assert.Contains("\"dev\"", Received(mainChannel, dev));
            }
        }

        [Fact]
        public void SwitchedOffItPassesWithoutABroker()
        {
            // Only the switch is set and no broker settings exist, so the true result shows
            // nothing is published.
            TestSettings.Load(new Dictionary<string, string> { { "isUseWebSocket", "false" } });

            Assert.True(_webSocket.EnqueueMessageMQ(OptionKey.UserId, "1", MessageTag.User, MessageMode.Insert, "off"));
        }

        [Fact]
        public void AnAccessTokenMessageWaitsInItsQueueUnlessAnotherConnectionHoldsIt()
        {
            TestSettings.Load(_settings);
            var token = Guid.NewGuid().ToString("N");

            // No queue is bound before this call, yet the message is read afterwards from the
            // queue named after the token, so it waits there.
            Assert.True(_webSocket.EnqueueMessageMQ(OptionKey.AccessToken, token, MessageTag.User, MessageMode.Insert, "free"));

            using (var connection = Connect("/"))
            using (var channel = connection.CreateModel())
            {
                Assert.Contains("\"free\"", Received(channel, "AccessToken:" + token));
                channel.QueueDelete("AccessToken:" + token);
                // The queue is declared again as exclusive to this connection, so the next publish
                // to it cannot use it and gives false.
                channel.QueueDeclare("AccessToken:" + token, true, true, true);

                Assert.False(_webSocket.EnqueueMessageMQ(OptionKey.AccessToken, token, MessageTag.User, MessageMode.Insert, "held"));
            }
        }

        [Fact]
        public async Task AFailedConnectionIsLoggedNotThrown()
        {
            // The wrong password makes the connection fail. The awaited call still completes, and
            // exactly one Error event is expected, carrying the broker's exception and the method
            // name.
            _settings["RabbitMQPassword"] = "wrong";
            TestSettings.Load(_settings);
            var sink = ListSink.Install();

            await _webSocket.EnqueueMessageAsync(OptionKey.CompanyId, "1", MessageTag.Company, MessageMode.Insert, "lost");

            var logged = sink.Events.Single(e => e.Level == LogEventLevel.Error);
            Assert.IsAssignableFrom<BrokerUnreachableException>(logged.Exception);
            Assert.Equal("\"EnqueueMessageMQ\"", logged.Properties["MethodName"].ToString());
        }
    }
}
