// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
// MqttBroker: a stand-in for the back end's takeout message broker, a minimal MQTT 3.1.1 broker on
// 127.0.0.1 (started with --mqtt-port). Clients may CONNECT, SUBSCRIBE (topic filters with + and #),
// PINGREQ, PUBLISH at QoS 0/1 and DISCONNECT; the server itself publishes the takeout messages of
// the stores (see Routes/TakeoutRoutes.cs). Nothing is retained or queued for absent subscribers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ZalneVio.Stubs.Mqtt;

namespace ZalneVio.Stubs.PosServer
{
    /// <summary>
    /// The broker: one thread per connected client.
    /// </summary>
    public class MqttBroker
    {
        private readonly TcpListener _listener;
        private readonly List<Session> _sessions = new List<Session>();

        public MqttBroker(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>
        /// The port the broker listens on (known after Start).
        /// </summary>
        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Accept) { IsBackground = true, Name = "MqttBroker accept" }.Start();
        }

        /// <summary>
        /// Sends a message to every client subscribed to a matching filter, at the lower of the
        /// given QoS and the subscription's; answers the number of clients it went to.
        /// </summary>
        public int Publish(string topic, string payload, int qos = 1)
        {
            List<Session> targets;
            lock (_sessions)
            {
                targets = _sessions.ToList();
            }
            int sent = 0;
            foreach (var session in targets)
            {
                int granted = session.GrantedQos(topic);
                if (granted < 0)
                {
                    continue;
                }
                try
                {
                    session.SendPublish(topic, Encoding.UTF8.GetBytes(payload), Math.Min(qos, granted));
                    sent++;
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("MQTT publish to {0} failed: {1}", session.ClientId, ex.Message);
                    session.Close();
                }
            }
            return sent;
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient tcp;
                try
                {
                    tcp = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                var session = new Session(this, tcp);
                new Thread(session.Run) { IsBackground = true, Name = "MqttBroker client" }.Start();
            }
        }

        private void Add(Session session)
        {
            lock (_sessions)
            {
                _sessions.Add(session);
            }
        }

        private void Remove(Session session)
        {
            lock (_sessions)
            {
                _sessions.Remove(session);
            }
        }

        /// <summary>
        /// Whether an MQTT topic filter matches a topic ('+' one level, '#' the rest).
        /// </summary>
        public static bool Matches(string filter, string topic)
        {
            // Unlike MQTT 3.1.1, a filter starting with + or # here also matches topics that begin
            // with $.
            var f = filter.Split('/');
            var t = topic.Split('/');
            for (int i = 0; i < f.Length; i++)
            {
                if (f[i] == "#")
                {
                    return true;
                }
                if (i >= t.Length || (f[i] != "+" && f[i] != t[i]))
                {
                    return false;
                }
            }
            return f.Length == t.Length;
        }

        /// <summary>
        /// One connected client.
        /// </summary>
        private class Session
        {
            private readonly MqttBroker _broker;
            private readonly TcpClient _tcp;
            private readonly Stream _stream;
            private readonly object _writeLock = new object();
            private readonly Dictionary<string, int> _filters = new Dictionary<string, int>();
            private int _packetId;

            public string ClientId { get; private set; }

            public Session(MqttBroker broker, TcpClient tcp)
            {
                _broker = broker;
                _tcp = tcp;
                _stream = tcp.GetStream();
            }

            public int GrantedQos(string topic)
            {
                lock (_filters)
                {
                    var matched = _filters.Where(f => Matches(f.Key, topic)).Select(f => f.Value).ToList();
                    return matched.Count == 0 ? -1 : matched.Max();
                }
            }

            public void Run()
            {
                try
                {
                    byte header = Read(out byte[] body);
                    if ((header & 0xF0) != 0x10)
                    {
                        return;
                    }
                    int nameLength = (body[0] << 8) | body[1];
                    int offset = 2 + nameLength;
                    byte level = body[offset];
                    // The CONNECT flags and keep-alive bytes between the protocol level and the
                    // client id are skipped, so this stub ignores user name, password, will and
                    // clean session and never drops an idle client, whereas an MQTT 3.1.1 broker
                    // closes a connection silent for one and a half keep-alive periods.
                    int idLength = (body[offset + 4] << 8) | body[offset + 5];
                    ClientId = Encoding.UTF8.GetString(body, offset + 6, idLength);
                    if (level != 4)
                    {
                        Send(0x20, new byte[] { 0, 1 });
                        return;
                    }
                    Send(0x20, new byte[] { 0, 0 });
                    _broker.Add(this);
                    while (true)
                    {
                        header = Read(out body);
                        // Packet types without a case, UNSUBSCRIBE and PUBACK among them, are read
                        // and dropped with no answer; an MQTT 3.1.1 broker answers UNSUBSCRIBE
                        // with UNSUBACK and removes the filters.
                        switch (header & 0xF0)
                        {
                            case 0x80:
                                OnSubscribe(body);
                                break;
                            case 0x30:
                                OnPublish(header, body);
                                break;
                            case 0xC0:
                                Send(0xD0, new byte[0]);
                                break;
                            case 0xE0:
                                return;
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    _broker.Remove(this);
                    Close();
                }
            }

            private void OnSubscribe(byte[] body)
            {
                var answer = new List<byte> { body[0], body[1] };
                int offset = 2;
                while (offset < body.Length)
                {
                    int length = (body[offset] << 8) | body[offset + 1];
                    string filter = Encoding.UTF8.GetString(body, offset + 2, length);
                    // A requested QoS 2 is granted as QoS 1 here, while an MQTT 3.1.1 broker may
                    // grant QoS 2.
                    int qos = Math.Min(body[offset + 2 + length] & 0x03, 1);
                    offset += 3 + length;
                    lock (_filters)
                    {
                        _filters[filter] = qos;
                    }
                    answer.Add((byte)qos);
                }
                Send(0x90, answer.ToArray());
            }

            private void OnPublish(byte header, byte[] body)
            {
                int qos = (header >> 1) & 0x03;
                int topicLength = (body[0] << 8) | body[1];
                string topic = Encoding.UTF8.GetString(body, 2, topicLength);
                int offset = 2 + topicLength;
                if (qos > 0)
                {
                    // A QoS 2 publish also gets a PUBACK here, while MQTT 3.1.1 requires PUBREC
                    // followed by the PUBREL and PUBCOMP exchange.
                    Send(0x40, new[] { body[offset], body[offset + 1] });
                    offset += 2;
                }
                _broker.Publish(topic, Encoding.UTF8.GetString(body, offset, body.Length - offset), qos);
            }

            public void SendPublish(string topic, byte[] payload, int qos)
            {
                var body = new MemoryStream();
                var name = Encoding.UTF8.GetBytes(topic);
                body.WriteByte((byte)(name.Length >> 8));
                body.WriteByte((byte)name.Length);
                body.Write(name, 0, name.Length);
                if (qos > 0)
                {
                    // QoS 1 messages are sent once and never resent when no PUBACK comes back,
                    // unlike an MQTT 3.1.1 broker that keeps them for a session that is not clean.
                    int id = Interlocked.Increment(ref _packetId) % 65535 + 1;
                    body.WriteByte((byte)(id >> 8));
                    body.WriteByte((byte)id);
                }
                body.Write(payload, 0, payload.Length);
                Send((byte)(0x30 | (qos << 1)), body.ToArray());
            }

            public void Close()
            {
                try
                {
                    _tcp.Close();
                }
                catch (Exception)
                {
                }
            }

            private void Send(byte header, byte[] body)
            {
                var packet = new MemoryStream();
                packet.WriteByte(header);
                int length = body.Length;
                do
                {
                    byte digit = (byte)(length % 128);
                    length /= 128;
                    packet.WriteByte(length > 0 ? (byte)(digit | 0x80) : digit);
                }
                while (length > 0);
                packet.Write(body, 0, body.Length);
                var bytes = packet.ToArray();
                lock (_writeLock)
                {
                    _stream.Write(bytes, 0, bytes.Length);
                }
            }

            private byte Read(out byte[] body)
            {
                return MqttClient.ReadPacket(_stream, out body);
            }
        }
    }
}
