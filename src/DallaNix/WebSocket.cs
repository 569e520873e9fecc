/*
 * Publishes a tag, mode and data payload as JSON to RabbitMQ, either on a background task or
 * directly. Each call reads its settings and opens its own connection and channel. It then picks a
 * fanout exchange or a named queue from the option key, and closes both once the publish ends. The
 * durability flag selects one of two broker setups and becomes part of exchange names, and a
 * development flag prefixes every name with "DEV:".
 */
using Dallanix;
using Core.Util;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Serializers;
using Newtonsoft.Json;
using RabbitMQ.Client;
using System;
using System.Text;
using System.Threading.Tasks;

namespace Dallanix
{
    public class WebSocket : IWebSocket
    {
        public WebSocket()
        {
        }

        public virtual Task EnqueueMessageAsync(
            OptionKey _key,
            string _value,
            MessageTag _tag,
            MessageMode _mode,
            string _data,
            string _userData = null,
            Durable _durable = Durable.Active)
        {
            // Runs the send on a thread-pool task and logs any exception at APP_ERROR. The
            // returned task therefore completes normally whether or not the message went out, and
            // the bool result is dropped.
            return Task.Run(() =>
            {
                try
                {
                    this.EnqueueMessageMQ(_key, _value, _tag, _mode, _data, _userData, _durable);
                }
                catch (Exception ex)
                {
                    DallaNixException.LogSystemException(ErrorLevel.APP_ERROR, LogType.WebSocket, ex, "");
                }
            });

        }

        public virtual bool EnqueueMessageMQ(OptionKey _key, string _value, MessageTag _tag, MessageMode _mode, string _data, string _userData = null, Durable _durable = Durable.Active)
        {
            // Both flags compare the raw setting to lower-case "true" exactly, so "True" counts as
            // off. When sending is off, the method reports success without contacting the broker.
            var isUseWebSocket = Core.Util.ConfigurationManager.GetAppSetting("isUseWebSocket") == "true";
            if (!isUseWebSocket)
            {
                return true; // Just pass it
            }

            var isWebSocketDev = Core.Util.ConfigurationManager.GetAppSetting("isWebSocketDev") == "true";

            MessageModel messageModel = new MessageModel();
            messageModel.tag = _tag;
            messageModel.mode = _mode;
            messageModel.data = _data;
            messageModel.userData = _userData;

            var factory = new ConnectionFactory();
            factory.UserName = Core.Util.ConfigurationManager.GetAppSetting("RabbitMQUsername");
            factory.Password = Core.Util.ConfigurationManager.GetAppSetting("RabbitMQPassword");

            // Active uses the main RabbitMQ settings, and any other value uses the buffer
            // settings. A non-numeric port makes Convert.ToInt32 throw before any connection is
            // made.
            if (_durable == Durable.Active)
            {
                factory.VirtualHost = Core.Util.ConfigurationManager.GetAppSetting("RabbitMQVirtualhost");
                factory.HostName = Core.Util.ConfigurationManager.GetAppSetting("RabbitMQHost");
                factory.Port = Convert.ToInt32(Core.Util.ConfigurationManager.GetAppSetting("RabbitMQPort"));
            }
            else
            {
                factory.VirtualHost = Core.Util.ConfigurationManager.GetAppSetting("RabbitMQBufferVirtualhost");
                factory.HostName = Core.Util.ConfigurationManager.GetAppSetting("RabbitMQBufferHost");
                factory.Port = Convert.ToInt32(Core.Util.ConfigurationManager.GetAppSetting("RabbitMQBufferPort"));
            }
        
            // Connection and channel are opened outside the try blocks below, so a connection
            // failure throws to the caller instead of returning false.
            var connection = factory.CreateConnection();
            var channel = connection.CreateModel();

            // The durability name becomes the first part of exchange names, e.g. "Active:BroadcastWeb" for
            // a broadcast.
            string queue = _durable.ToString();

            string message = JsonConvert.SerializeObject(messageModel);
            // UTF-8 keeps any non-ASCII character in the data, such as Thai text.
            var body = Encoding.UTF8.GetBytes(message);

            // Broadcasts go to one durable fanout exchange per durability and key, e.g.
            // "Active:BroadcastMobile", which reaches every queue bound to it.
            if (_key == OptionKey.BroadcastWeb || _key == OptionKey.BroadcastMobile)
            {
                // broadcastall or any auth user

                var exchangeName_ = string.Format("{0}:{1}", queue, _key.ToString());

                if (isWebSocketDev)
                {
                    exchangeName_ = string.Format("{0}:{1}", "DEV", exchangeName_);
                }

                try
                {

                    channel.ExchangeDeclare(exchange: exchangeName_, type: "fanout", durable: true);
                    var properties_ = channel.CreateBasicProperties();
                    properties_.ContentType = "text/plain";
                    properties_.DeliveryMode = 2; // 1 non-persistent, 2 = persistent

                    // With a fanout exchange the empty routing key is ignored. The message is
                    // copied to every bound queue, or dropped if none is bound.
                    channel.BasicPublish(exchange: exchangeName_,
                         routingKey: "",
                         basicProperties: properties_,
                         body: body);


                }
                catch (Exception ex)
                {
                    // A declare or publish failure is logged as a warning, both handles are
                    // closed, and false is returned.
                    DallaNixException.LogSystemException(ErrorLevel.APP_WARN, LogType.WebSocket, ex, "");

                    channel.Close();
                    connection.Close();

                    return false;
                }

            }
            else if (_key == OptionKey.AccessToken)
            {
                // Per-token messages use a queue named from the key and the token value, without
                // the durability part. For example, "AccessToken:abc" becomes
                // "DEV:AccessToken:abc" in development.
                var queueName_ = string.Format("{0}:{1}", _key.ToString(), _value);

                if (isWebSocketDev)
                {
                    queueName_ = string.Format("{0}:{1}", "DEV", queueName_);
                }

                try
                {

                    // Declared shared and auto-delete, so the message waits for the client after
                    // this connection closes; declaring fails if another connection holds this
                    // queue exclusively, which returns false.
                    channel.QueueDeclare(queue: queueName_, durable: true, exclusive: false, autoDelete: true);
                    var properties_ = channel.CreateBasicProperties();
                    properties_.ContentType = "text/plain";
                    properties_.DeliveryMode = 2;


                    // The default exchange, which has an empty name, routes by queue name, so the
                    // routing key must equal the declared queue.
                    channel.BasicPublish(exchange: "",
                         routingKey: queueName_,
                         basicProperties: properties_,
                         body: body);


                }
                catch (Exception ex)
                {
                    DallaNixException.LogSystemException(ErrorLevel.APP_WARN, LogType.WebSocket, ex, "");

                    channel.Close();
                    connection.Close();

                    return false;
                }

            }
            else
            {

                // Other keys get a non-durable fanout exchange named "{durability}:{key}:{value}".
                // Each value has its own exchange, which a broker restart removes.
                var exchangeName_ = string.Format("{0}:{1}:{2}", queue, _key.ToString(), _value);

                if (isWebSocketDev)
                {
                    exchangeName_ = string.Format("{0}:{1}", "DEV", exchangeName_);
                }

                try
                {

                    // Declaring an existing exchange with a different durability fails, so each
                    // name must always be declared the same way.
                    channel.ExchangeDeclare(exchange: exchangeName_, type: "fanout", durable: false);
                    var properties_ = channel.CreateBasicProperties();
                    properties_.ContentType = "text/plain";
                    properties_.DeliveryMode = 2; // 1 non-persistent, 2 = persistent

                    channel.BasicPublish(exchange: exchangeName_,
                         routingKey: "",
                         basicProperties: properties_,
                         body: body);
                }
                catch (Exception ex)
                {
                    DallaNixException.LogSystemException(ErrorLevel.APP_WARN, LogType.WebSocket, ex, "");

                    channel.Close();
                    connection.Close();

                    return false;
                }
            }

            // Reached only after a successful publish; each failure path above closes the handles
            // and returns on its own.
            channel.Close();
            connection.Close();

            return true;
        }
    }
}
