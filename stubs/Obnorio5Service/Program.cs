// Stand-in for the YY5 AI weighing plugin (yoyo_ai_launcher.exe) that 028 Obnorio5AIDirve starts: the
// device's local HTTP service on 127.0.0.1. The drive posts each request to /{RequestType}, the body the
// request's Input as JSON, and reads a BaseObnorio5Dto; the root page is the plugin's set-up page, which
// 021 Obnorio5WeighAISetForm opens. No camera or recognition model is here. What it answers:
//   - GetDeviceInfoRequest: the unit's serial and versions, no activation code (IsActive() is false).
//   - ActivateRequest (the set-up page's 激活 too): always refused.
//   - PluSync: keeps the products sent (a list of Obnorio5PluInput), replacing the ones before.
//   - AiMatching: a new transaction answering up to 5 of those products, the most marked first (score:
//     its share of all marks), then the rest in the order sent.
//   - AiMarkedPlu: marks (learns) a product for a transaction handed out; a product not sent is added.
//   yoyo_ai_launcher.exe -p PORT                        starts the service as yoyo_ai_service (the
//                                                       process the set-up form looks for) and returns
//   yoyo_ai_launcher.exe --serve -p PORT --owner PID    the service; ends when process PID ends
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using ZalneVio.CommonLibrary;
using ZalneVio.WeighPluginAI;

namespace Obnorio5Service
{
    internal static class Program
    {
        private static readonly object _lock = new object();
        private static readonly List<Obnorio5PluInput> _plus = new List<Obnorio5PluInput>();
        private static readonly Dictionary<string, int> _marks = new Dictionary<string, int>();
        private static readonly HashSet<long> _transactions = new HashSet<long>();
        private static int _nextTransaction = 1;

        private static int Main(string[] args)
        {
            int port = 18102, owner = 0;
            bool serve = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--serve") serve = true;
                else if (args[i] == "-p" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--owner" && i + 1 < args.Length) owner = int.Parse(args[++i]);
            }
            string self = typeof(Program).Assembly.Location;
            if (!serve)
            {
                // The service outlives the launcher and ends with the program that started it.
                Process.Start(new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(self), "yoyo_ai_service"),
                    $"mono \"{self}\" --serve -p {port} --owner {ParentProcessId()}") { UseShellExecute = false });
                return 0;
            }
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
            string body, text, type = "application/json";
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            string path = context.Request.Url.AbsolutePath.Trim('/');
            lock (_lock)
            {
                if (path.Length == 0)
                {
                    text = SetupPage();
                    type = "text/html";
                }
                else
                {
                    text = Reply(path, body).TryToJson();
                }
            }
            var bytes = Encoding.UTF8.GetBytes(text);
            context.Response.ContentType = type + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static BaseObnorio5Dto Reply(string request, string body)
        {
            if (!Enum.TryParse(request, out ObnorioRequestTypeEnum requestType))
            {
                return new BaseObnorio5Dto { Code = 404, Msg = "未知请求：" + request };
            }
            switch (requestType)
            {
                case ObnorioRequestTypeEnum.GetDeviceInfoRequest:
                    return new BaseObnorio5Dto<Obnorio5InfoDto> { Msg = "成功", Data = DeviceInfo() };
                case ObnorioRequestTypeEnum.ActivateRequest:
                    return new BaseObnorio5Dto { Code = 1001, Msg = "激活失败：激活码无效" };
                case ObnorioRequestTypeEnum.PluSync:
                    _plus.Clear();
                    _plus.AddRange((body.JsonToEntity<List<Obnorio5PluInput>>() ?? new List<Obnorio5PluInput>()).Where(p => !string.IsNullOrEmpty(p?.plu_code)));
                    return new BaseObnorio5Dto { Msg = "成功" };
                case ObnorioRequestTypeEnum.AiMatching:
                    int total = _marks.Values.Sum();
                    var output = _plus.Select((p, i) => new { p, i, marks = Marks(p.plu_code) })
                        .OrderByDescending(x => x.marks).ThenBy(x => x.i).Take(5)
                        .Select(x => new OutputItem { Plu_Code = x.p.plu_code, Plu_Name = x.p.plu_name, Score = total == 0 ? 0 : Math.Round((decimal)x.marks / total, 4) })
                        .ToList();
                    _transactions.Add(_nextTransaction);
                    return new BaseObnorio5Dto<Obnorio5MatchingDto> { Msg = "成功", Data = new Obnorio5MatchingDto { Output = output, Transaction_Id = _nextTransaction++ } };
                case ObnorioRequestTypeEnum.AiMarkedPlu:
                    var mark = body.JsonToEntity<Obnorio5MarkInput>();
                    string code = mark?.marked_plu?.plu_code;
                    if (string.IsNullOrEmpty(code) || !_transactions.Contains(mark.transaction_id))
                    {
                        return new BaseObnorio5Dto { Code = 1, Msg = "无此识别事务或商品" };
                    }
                    if (!_plus.Any(p => p.plu_code == code))
                    {
                        _plus.Add(new Obnorio5PluInput { plu_code = code, plu_name = mark.marked_plu.plu_name });
                    }
                    _marks[code] = Marks(code) + 1;
                    return new BaseObnorio5Dto { Msg = "成功" };
                default:
                    return new BaseObnorio5Dto { Code = 501, Msg = "不支持的请求：" + request };
            }
        }

        private static int Marks(string code)
        {
            return _marks.TryGetValue(code, out int n) ? n : 0;
        }

        private static Obnorio5InfoDto DeviceInfo()
        {
            return new Obnorio5InfoDto { Serial_Number = "STANDIN-" + Environment.MachineName, Sdk_Version = "5.0.0-standin", Model_Version = "none", Cloud = new CloudInfo() };
        }

        /// <summary>
        /// The plugin's set-up page: the unit, its products and the activation form.
        /// </summary>
        private static string SetupPage()
        {
            var info = DeviceInfo();
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>AI识别设置</title></head><body>"
                + $"<h1>AI识别设置</h1><p>设备序列号：{WebUtility.HtmlEncode(info.Serial_Number)}</p><p>SDK版本：{info.Sdk_Version}</p>"
                + $"<p>激活状态：未激活</p><p>商品数：{_plus.Count}</p>"
                + "<form method=\"post\" action=\"/ActivateRequest\"><input name=\"activation_code\" placeholder=\"激活码\"> <button type=\"submit\">激活</button></form>"
                + "</body></html>";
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
