// A stand-in for an MQTT client library (the MQTTnet versions served here need net8.0 and do not load
// on net48): a minimal MQTT 3.1.1 client over TCP, written for this project from what the takeout
// message channel (026 MQTTManager) needs: CONNECT, SUBSCRIBE, receiving PUBLISH at QoS 0 and 1
// (answered with PUBACK), PINGREQ keep-alive and DISCONNECT. No TLS, no will, no retained-message
// handling, no QoS 2, no publishing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ZalneVio.Stubs.Mqtt
{
    /// <summary>
    /// A received application message.
    /// </summary>
    public class MqttMessageEventArgs : EventArgs
    {
        public string Topic { get; set; }

        public byte[] Payload { get; set; }

        /// <summary>
        /// The payload read as UTF-8 text.
        /// </summary>
        public string PayloadText
        {
            get { return Encoding.UTF8.GetString(Payload ?? new byte[0]); }
        }
    }

    /// <summary>
    /// One connection to a broker. Connect, then Subscribe; messages arrive on MessageReceived from
    /// the client's reader thread; Disconnected is raised once when the connection ends for any
    /// reason other than Disconnect().
    /// </summary>
    public sealed class MqttClient : IDisposable
    {
        private const byte Connect = 0x10, ConnAck = 0x20, Publish = 0x30, PubAck = 0x40, Subscribe = 0x82,
            SubAck = 0x90, PingReq = 0xC0, PingResp = 0xD0, DisconnectPacket = 0xE0;

        private readonly string _host;
        private readonly int _port;
        private readonly string _clientId;
        private readonly object _writeLock = new object();
        private readonly Dictionary<int, ManualResetEventSlim> _waiting = new Dictionary<int, ManualResetEventSlim>();
        private readonly Dictionary<int, byte[]> _answers = new Dictionary<int, byte[]>();
        private TcpClient _tcp;
        private Stream _stream;
        private Thread _reader;
        private Timer _pingTimer;
        private int _packetId;
        private volatile bool _closing;
        private int _disconnectedRaised;

        public MqttClient(string host, int port, string clientId)
        {
            _host = host;
            _port = port;
            _clientId = clientId ?? string.Empty;
        }

        /// <summary>
        /// Raised for every PUBLISH the broker sends.
        /// </summary>
        public event EventHandler<MqttMessageEventArgs> MessageReceived;

        /// <summary>
        /// Raised once when the connection is lost (not after Disconnect()).
        /// </summary>
        public event EventHandler Disconnected;

        public bool IsConnected { get; private set; }

        /// <summary>
        /// Opens the TCP connection and sends CONNECT (clean session); throws when the broker does
        /// not accept it within the timeout.
        /// </summary>
        public void ConnectBroker(int keepAliveSeconds = 30, int timeoutMilliseconds = 10000)
        {
            _tcp = new TcpClient { NoDelay = true };
            var connect = _tcp.BeginConnect(_host, _port, null, null);
            if (!connect.AsyncWaitHandle.WaitOne(timeoutMilliseconds))
            {
                _tcp.Close();
                throw new TimeoutException($"MQTT broker {_host}:{_port} did not answer");
            }
            _tcp.EndConnect(connect);
            _stream = _tcp.GetStream();

            var body = new MemoryStream();
            WriteString(body, "MQTT");
            body.WriteByte(4);
            // The connect flags 0x02 set only Clean Session, with no user name, password or will
            // flag, so a broker that needs credentials answers CONNACK with a non-zero code and
            // the connection is refused.
            body.WriteByte(0x02);
            body.WriteByte((byte)(keepAliveSeconds >> 8));
            body.WriteByte((byte)keepAliveSeconds);
            WriteString(body, _clientId);
            Send(Connect, body.ToArray());

            _stream.ReadTimeout = timeoutMilliseconds;
            var header = ReadPacket(_stream, out byte[] answer);
            if (header != ConnAck || answer.Length < 2 || answer[1] != 0)
            {
                Close();
                throw new IOException($"MQTT broker refused the connection (code {(answer != null && answer.Length > 1 ? answer[1] : -1)})");
            }
            _stream.ReadTimeout = Timeout.Infinite;
            IsConnected = true;
            _reader = new Thread(ReadLoop) { IsBackground = true, Name = "MqttClient reader" };
            _reader.Start();
            if (keepAliveSeconds > 0)
            {
                var period = keepAliveSeconds * 1000 / 2;
                _pingTimer = new Timer(_ => Ping(), null, period, period);
            }
        }

        /// <summary>
        /// Subscribes to one topic filter and waits for SUBACK; returns the granted QoS (0x80 is a
        /// refusal, which throws).
        /// </summary>
        public int SubscribeTopic(string topicFilter, int qos = 1, int timeoutMilliseconds = 10000)
        {
            int id = NextPacketId();
            var body = new MemoryStream();
            body.WriteByte((byte)(id >> 8));
            body.WriteByte((byte)id);
            WriteString(body, topicFilter);
            body.WriteByte((byte)qos);
            var answer = Request(id, Subscribe, body.ToArray(), timeoutMilliseconds);
            if (answer.Length < 3 || answer[2] == 0x80)
            {
                throw new IOException("MQTT broker refused the subscription to " + topicFilter);
            }
            return answer[2];
        }

        /// <summary>
        /// Sends DISCONNECT and closes the connection.
        /// </summary>
        public void Disconnect()
        {
            _closing = true;
            try
            {
                if (IsConnected)
                {
                    Send(DisconnectPacket, new byte[0]);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            Close();
        }

        public void Dispose()
        {
            Disconnect();
        }

        private void Ping()
        {
            try
            {
                Send(PingReq, new byte[0]);
            }
            catch (Exception)
            {
                Lost();
            }
        }

        private byte[] Request(int id, byte type, byte[] body, int timeoutMilliseconds)
        {
            var done = new ManualResetEventSlim();
            lock (_waiting)
            {
                _waiting[id] = done;
            }
            Send(type, body);
            if (!done.Wait(timeoutMilliseconds))
            {
                lock (_waiting)
                {
                    _waiting.Remove(id);
                }
                throw new TimeoutException("MQTT broker did not answer");
            }
            lock (_waiting)
            {
                var answer = _answers[id];
                _answers.Remove(id);
                return answer;
            }
        }

        private void ReadLoop()
        {
            try
            {
                while (!_closing)
                {
                    var header = ReadPacket(_stream, out byte[] body);
                    switch (header & 0xF0)
                    {
                        case Publish:
                            OnPublish(header, body);
                            break;
                        case SubAck:
                            int id = (body[0] << 8) | body[1];
                            lock (_waiting)
                            {
                                if (_waiting.TryGetValue(id, out var done))
                                {
                                    _waiting.Remove(id);
                                    _answers[id] = body;
                                    done.Set();
                                }
                            }
                            break;
                        case PingResp:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                if (!_closing)
                {
                    Lost();
                }
            }
        }

        private void OnPublish(byte header, byte[] body)
        {
            int qos = (header >> 1) & 0x03;
            int topicLength = (body[0] << 8) | body[1];
            string topic = Encoding.UTF8.GetString(body, 2, topicLength);
            int offset = 2 + topicLength;
            // A QoS 2 PUBLISH also takes this path and gets a PUBACK, where MQTT 3.1.1 has the
            // client answer with PUBREC and wait for PUBREL.
            if (qos > 0)
            {
                int id = (body[offset] << 8) | body[offset + 1];
                offset += 2;
                Send(PubAck, new[] { (byte)(id >> 8), (byte)id });
            }
            var payload = new byte[body.Length - offset];
            Buffer.BlockCopy(body, offset, payload, 0, payload.Length);
            MessageReceived?.Invoke(this, new MqttMessageEventArgs { Topic = topic, Payload = payload });
        }

        private void Lost()
        {
            Close();
            if (Interlocked.Exchange(ref _disconnectedRaised, 1) == 0)
            {
                Disconnected?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Close()
        {
            IsConnected = false;
            _pingTimer?.Dispose();
            _pingTimer = null;
            try
            {
                _stream?.Close();
                _tcp?.Close();
            }
            catch (Exception)
            {
            }
        }

        private int NextPacketId()
        {
            int id = Interlocked.Increment(ref _packetId) & 0xFFFF;
            return id == 0 ? NextPacketId() : id;
        }

        private void Send(byte type, byte[] body)
        {
            var packet = new MemoryStream();
            packet.WriteByte(type);
            int length = body.Length;
            do
            {
                byte digit = (byte)(length % 128);
                length /= 128;
                if (length > 0)
                {
                    digit |= 0x80;
                }
                packet.WriteByte(digit);
            }
            while (length > 0);
            packet.Write(body, 0, body.Length);
            var bytes = packet.ToArray();
            lock (_writeLock)
            {
                _stream.Write(bytes, 0, bytes.Length);
                _stream.Flush();
            }
        }

        /// <summary>
        /// Reads one MQTT control packet from the stream (also the broker stand-in's reader): its
        /// fixed header byte, and its body as the remaining length gives it.
        /// </summary>
        public static byte ReadPacket(Stream stream, out byte[] body)
        {
            int header = stream.ReadByte();
            if (header < 0)
            {
                throw new EndOfStreamException();
            }
            int length = 0, multiplier = 1, digit;
            do
            {
                digit = stream.ReadByte();
                if (digit < 0)
                {
                    throw new EndOfStreamException();
                }
                // The loop reads continuation bytes for as long as the high bit is set, where MQTT
                // 3.1.1 limits the remaining length field to four bytes.
                length += (digit & 0x7F) * multiplier;
                multiplier *= 128;
            }
            while ((digit & 0x80) != 0);
            body = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(body, read, length - read);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                read += n;
            }
            return (byte)header;
        }

        private static void WriteString(Stream stream, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            stream.WriteByte((byte)(bytes.Length >> 8));
            stream.WriteByte((byte)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
