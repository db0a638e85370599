// Stand-in for the SF AI weighing plugin (SFScalePlugin.exe) that 028 ShifangAIDirve starts: an HTTP
// service on 127.0.0.1 taking each request (a ShifangRequestEntity, its cmd by name) as JSON posted to
// "/" and answering a ShifangResponseEntity (status 0 is success). No camera or recognition model is
// here. What it answers:
//   - isActive: not active; active: always refused; unActive: refused (nothing is active).
//   - isCameraOpen, shifang_command_get_image: no camera.
//   - getDrawRange / setDrawRange: the recognition range kept (the whole 640x480 picture at first).
//   - GetProducts: a new requestId and up to topK of the products learned, the most learned first
//     (confidence: its share of all learnings).
//   - SetProduct: learns the product (code, name) for a requestId handed out; shifang_command_del_product
//     forgets the product of that code, or every product when no code is sent.
//   SFScalePlugin.exe -p PORT     ends when the process that started it ends
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using ZalneVio.WeighPluginAI;

namespace ShifangScalePlugin
{
    internal static class Program
    {
        private static readonly object _lock = new object();
        /// <summary>
        /// Products learned: name and how many times, by code, in the order first learned.
        /// </summary>
        private static readonly List<Tuple<string, string, int>> _products = new List<Tuple<string, string, int>>();
        private static readonly HashSet<string> _requestIds = new HashSet<string>();
        private static int _nextRequestId = 1;
        private static ShifangDrawRangeEntity _range = new ShifangDrawRangeEntity
        {
            topLeft = new MyPoint { x = 0, y = 0 },
            topRight = new MyPoint { x = 640, y = 0 },
            bottomRight = new MyPoint { x = 640, y = 480 },
            bottomLeft = new MyPoint { x = 0, y = 480 }
        };

        private static int Main(string[] args)
        {
            int port = 18103;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "-p") port = int.Parse(args[i + 1]);
            }
            int owner = ParentProcessId();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine("listening " + port);
            new Thread(() =>
            {
                while (owner <= 1 || Directory.Exists("/proc/" + owner)) Thread.Sleep(500);
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            ShifangResponseEntity reply;
            try
            {
                lock (_lock) reply = Reply(JObject.Parse(body));
            }
            catch (Exception e)
            {
                reply = new ShifangResponseEntity { status = 400, message = "请求无效：" + e.Message };
            }
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply, new StringEnumConverter()));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static ShifangResponseEntity Reply(JObject request)
        {
            var cmd = request["cmd"].ToObject<CommandTypeEnum>();
            ShifangResponseEntity reply;
            switch (cmd)
            {
                case CommandTypeEnum.isActive:
                case CommandTypeEnum.unActive:
                    reply = Fail(1, "设备未激活");
                    break;
                case CommandTypeEnum.active:
                    reply = Fail(2, "激活失败：license无效");
                    break;
                case CommandTypeEnum.isCameraOpen:
                case CommandTypeEnum.shifang_command_get_image:
                    reply = Fail(3, "未找到摄像头");
                    break;
                case CommandTypeEnum.getDrawRange:
                    reply = new ShifangDrawRangeResponseEntity { data = _range };
                    break;
                case CommandTypeEnum.setDrawRange:
                    _range = request.ToObject<ShifangDrawRangeRequestEntity>().data ?? _range;
                    reply = new ShifangResponseEntity();
                    break;
                case CommandTypeEnum.GetProducts:
                    int total = _products.Sum(p => p.Item3);
                    string requestId = (_nextRequestId++).ToString();
                    _requestIds.Add(requestId);
                    reply = new ShifangGetProductResponseEntity
                    {
                        requestId = requestId,
                        data = _products.OrderByDescending(p => p.Item3).Take(request.ToObject<ShifangGetProductRequestEntity>().topK)
                            .Select(p => new ShifangGetProductEntity { code = p.Item1, confidence = Math.Round((decimal)p.Item3 / total, 4) }).ToList()
                    };
                    break;
                case CommandTypeEnum.SetProduct:
                    var set = request.ToObject<ShifangSetProductRequestEntity>();
                    if (set.data?.code == null || set.requestId == null || !_requestIds.Contains(set.requestId))
                    {
                        reply = Fail(4, "无此识别请求或商品");
                        break;
                    }
                    int index = _products.FindIndex(p => p.Item1 == set.data.code);
                    var learned = Tuple.Create(set.data.code, set.data.name, index < 0 ? 1 : _products[index].Item3 + 1);
                    if (index < 0) _products.Add(learned); else _products[index] = learned;
                    reply = new ShifangResponseEntity();
                    break;
                case CommandTypeEnum.shifang_command_del_product:
                    string code = (string)request["code"];
                    _products.RemoveAll(p => code == null || p.Item1 == code);
                    reply = new ShifangResponseEntity();
                    break;
                default:
                    reply = Fail(5, "不支持的指令：" + cmd);
                    break;
            }
            reply.cmd = cmd;
            return reply;
        }

        private static ShifangResponseEntity Fail(int status, string message)
        {
            return new ShifangResponseEntity { status = status, message = message };
        }

        /// <summary>
        /// Parent process id from /proc/self/stat (0 where there is no /proc).
        /// </summary>
        private static int ParentProcessId()
        {
            try
            {
                var stat = File.ReadAllText("/proc/self/stat");
                return int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
