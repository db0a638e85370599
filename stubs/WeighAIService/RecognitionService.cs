// Stand-in for the AI weighing recognition plugin: the gRPC service it offers (see Program.cs).
// What it answers:
//   - Init / UnInit: success; every call but Activate, GetDeviceInfo and the camera calls needs Init.
//   - Activate: always refused (ErrActivate); GetDeviceInfo reports no activation (empty CdKey), so
//     the drive's IsActive() is false: nothing here passes the activation check.
//   - PluSync: keeps the PLU list sent (replacing the previous one); DeletePluData removes PLUs.
//   - AiMatching: a new identification (IdentifyID) answering up to MaxNum PLUs (5 when not set) from
//     that list, on sale and not locked: PLUs already marked for a weight come first, the nearest
//     marked weight to the request's weight first, then the rest in list order.
//   - AiMark / StudyModeMark: mark (learn) a PLU for an identification's weight; RemovePluStudyData
//     forgets PLUs' marks; GetStudyData / SetStudyData export and import the marks
//     ("code<TAB>weight" lines, Merge adds to them, Overwrite replaces them).
//   - StudyModeMatching: a new identification with no image.
//   - Camera: one camera with no picture; GetCameraImage gives a blank PNG of the camera area's size,
//     SetCameraArea keeps the area.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Google.Protobuf;
using Grpc.Core;
using ZalneVio.WeighPluginAI;

namespace WeighAIService
{
    /// <summary>
    /// Recognition service answering from the PLU list it was sent and the marks it was given.
    /// </summary>
    public class RecognitionService : ObnorioSendGrpc.ObnorioSendGrpcBase
    {
        private readonly object _lock = new object();
        private bool _initialized;
        private readonly List<PluStatusInfo> _plus = new List<PluStatusInfo>();
        /// <summary>
        /// Marked weights (in grams, as the requests carry them) per PLU code.
        /// </summary>
        private readonly Dictionary<string, List<int>> _marks = new Dictionary<string, List<int>>();
        /// <summary>
        /// Weight of each identification handed out.
        /// </summary>
        private readonly Dictionary<long, int> _identifications = new Dictionary<long, int>();
        private long _nextIdentifyId = 1;
        private CameraAreaInfo _area = new CameraAreaInfo { LeftTopX = 0, LeftTopY = 0, RightTopX = 640, RightTopY = 0, RightBottomX = 640, RightBottomY = 480, LeftBottomX = 0, LeftBottomY = 480 };

        private static readonly CameraInfo _camera = new CameraInfo { Id = 0, Name = "stand-in camera", SymbolicLink = "standin://camera/0", LocationInfo = "loopback" };

        private static PublicReply Reply(ReplyCodeType code, string msg = "")
        {
            return new PublicReply { Code = code, Msg = msg };
        }

        private static PublicReply NotInit()
        {
            return Reply(ReplyCodeType.ErrNotInit, "not initialized");
        }

        public override Task<PublicReply> Init(EmptyRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                _initialized = true;
            }
            return Task.FromResult(Reply(ReplyCodeType.Success));
        }

        public override Task<PublicReply> UnInit(EmptyRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                _initialized = false;
            }
            return Task.FromResult(Reply(ReplyCodeType.Success));
        }

        public override Task<PublicReply> Activate(ActivateRequest request, ServerCallContext context)
        {
            return Task.FromResult(Reply(ReplyCodeType.ErrActivate, "activation refused"));
        }

        public override Task<GetDeviceInfoReply> GetDeviceInfo(EmptyRequest request, ServerCallContext context)
        {
            return Task.FromResult(new GetDeviceInfoReply
            {
                Status = Reply(ReplyCodeType.Success),
                IsDemo = false,
                DeviceSn = "STANDIN-" + Environment.MachineName,
                ShopCode = string.Empty,
                ActivateInfo = new ActivateInfo { CdKey = string.Empty, ShopInfo = new ShopBaseInfo() }
            });
        }

        public override Task<PublicReply> PluSync(PluSyncRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (!_initialized)
                {
                    return Task.FromResult(NotInit());
                }
                _plus.Clear();
                _plus.AddRange(request.PluList.Where(p => p.Plu != null).Select(p => p.Clone()));
            }
            return Task.FromResult(Reply(ReplyCodeType.Success));
        }

        public override Task<AiMatchingReply> AiMatching(AiMatchingRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (!_initialized)
                {
                    return Task.FromResult(new AiMatchingReply { Status = NotInit(), AiMatchingRequest = request });
                }
                var id = NewIdentification(request.Weight);
                int max = request.MaxNum > 0 ? request.MaxNum : 5;
                var ranked = _plus
                    .Where(p => p.IsSale && !p.IsLock)
                    .Select((p, index) => new { p.Plu, Index = index, Distance = MarkDistance(p.Plu.Code, request.Weight) })
                    .OrderBy(c => c.Distance)
                    .ThenBy(c => c.Index)
                    .Take(max)
                    .Select(c => c.Plu.Clone());
                var reply = new AiMatchingReply
                {
                    Status = Reply(ReplyCodeType.Success),
                    AiMatchingRequest = request,
                    MatchIndex = 0,
                    IdentifyID = id
                };
                reply.PluList.Add(ranked);
                return Task.FromResult(reply);
            }
        }

        /// <summary>
        /// Distance from the weight to the PLU's nearest marked weight; unmarked PLUs come last.
        /// </summary>
        private long MarkDistance(string code, int weight)
        {
            List<int> weights;
            if (code == null || !_marks.TryGetValue(code, out weights) || weights.Count == 0)
            {
                return long.MaxValue;
            }
            return weights.Min(w => Math.Abs((long)w - weight));
        }

        private long NewIdentification(int weight)
        {
            var id = _nextIdentifyId++;
            _identifications[id] = weight;
            return id;
        }

        private void AddMark(string code, int weight)
        {
            List<int> weights;
            if (!_marks.TryGetValue(code, out weights))
            {
                weights = new List<int>();
                _marks[code] = weights;
            }
            weights.Add(weight);
        }

        public override Task<PublicReply> AiMark(AiMarkRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (!_initialized)
                {
                    return Task.FromResult(NotInit());
                }
                int weight;
                if (request.Plu == null || string.IsNullOrEmpty(request.Plu.Code) || !_identifications.TryGetValue(request.IdentifyID, out weight))
                {
                    return Task.FromResult(Reply(ReplyCodeType.ErrParams, "unknown identification or PLU"));
                }
                AddMark(request.Plu.Code, weight);
            }
            return Task.FromResult(Reply(ReplyCodeType.Success));
        }

        public override Task<StudyModeMatchingReply> StudyModeMatching(EmptyRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (!_initialized)
                {
                    return Task.FromResult(new StudyModeMatchingReply { Status = NotInit() });
                }
                return Task.FromResult(new StudyModeMatchingReply
                {
                    Status = Reply(ReplyCodeType.Success),
                    IdentifyID = NewIdentification(0),
                    ImgData = ByteString.Empty
                });
            }
        }

        public override Task<PublicReply> StudyModeMark(StudyModeMarkRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (!_initialized)
                {
                    return Task.FromResult(NotInit());
                }
                if (request.Plu == null || string.IsNullOrEmpty(request.Plu.Code))
                {
                    return Task.FromResult(Reply(ReplyCodeType.ErrParams, "no PLU"));
                }
                foreach (var id in request.IdentifyIDList)
                {
                    int weight;
                    if (_identifications.TryGetValue(id, out weight))
                    {
                        AddMark(request.Plu.Code, weight);
                    }
                }
            }
            return Task.FromResult(Reply(ReplyCodeType.Success));
        }

        public override Task<GetStudyDataReply> GetStudyData(EmptyRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (!_initialized)
                {
                    return Task.FromResult(new GetStudyDataReply { Status = NotInit() });
                }
                var text = new StringBuilder();
                foreach (var mark in _marks)
                {
                    foreach (var weight in mark.Value)
                    {
                        text.Append(mark.Key).Append('\t').Append(weight.ToString(CultureInfo.InvariantCulture)).Append('\n');
                    }
                }
                return Task.FromResult(new GetStudyDataReply
                {
                    Status = Reply(ReplyCodeType.Success),
                    StudyData = ByteString.CopyFromUtf8(text.ToString())
                });
            }
        }

        public override Task<PublicReply> SetStudyData(SetStudyDataRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (!_initialized)
                {
                    return Task.FromResult(NotInit());
                }
                var imported = new List<KeyValuePair<string, int>>();
                foreach (var line in request.StudyData.ToStringUtf8().Split('\n'))
                {
                    var parts = line.Split('\t');
                    int weight;
                    if (parts.Length != 2 || parts[0].Length == 0 || !int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out weight))
                    {
                        if (line.Length > 0)
                        {
                            return Task.FromResult(Reply(ReplyCodeType.ErrParams, "bad study data"));
                        }
                        continue;
                    }
                    imported.Add(new KeyValuePair<string, int>(parts[0], weight));
                }
                if (request.Mode == SetStudyModeType.Overwrite)
                {
                    _marks.Clear();
                }
                foreach (var mark in imported)
                {
                    AddMark(mark.Key, mark.Value);
                }
            }
            return Task.FromResult(Reply(ReplyCodeType.Success));
        }

        public override Task<PublicReply> DeletePluData(DeletePluDataRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (!_initialized)
                {
                    return Task.FromResult(NotInit());
                }
                var codes = new HashSet<string>(request.PluList.Select(p => p.Code));
                _plus.RemoveAll(p => codes.Contains(p.Plu.Code));
                foreach (var code in codes)
                {
                    _marks.Remove(code);
                }
            }
            return Task.FromResult(Reply(ReplyCodeType.Success));
        }

        public override Task<PublicReply> RemovePluStudyData(RemovePluStudyDataRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (!_initialized)
                {
                    return Task.FromResult(NotInit());
                }
                foreach (var plu in request.PluList)
                {
                    _marks.Remove(plu.Code);
                }
            }
            return Task.FromResult(Reply(ReplyCodeType.Success));
        }

        public override Task<GetCameraListReply> GetCameraList(EmptyRequest request, ServerCallContext context)
        {
            var reply = new GetCameraListReply { Status = Reply(ReplyCodeType.Success), SelectedCamera = _camera.Clone() };
            reply.CameraList.Add(_camera.Clone());
            return Task.FromResult(reply);
        }

        public override Task<GetCameraAreaReply> GetCameraArea(EmptyRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                return Task.FromResult(new GetCameraAreaReply
                {
                    Status = Reply(ReplyCodeType.Success),
                    CameraAreaInfo = _area.Clone(),
                    TotalWidth = 640,
                    TotalHeight = 480,
                    CameraDescription = _camera.Name
                });
            }
        }

        public override Task<PublicReply> SetCameraArea(SetCameraAreaRequest request, ServerCallContext context)
        {
            if (request.CameraAreaInfo == null)
            {
                return Task.FromResult(Reply(ReplyCodeType.ErrParams, "no area"));
            }
            lock (_lock)
            {
                _area = request.CameraAreaInfo.Clone();
            }
            return Task.FromResult(Reply(ReplyCodeType.Success));
        }

        public override Task<GetCameraStreamReply> GetCameraImage(EmptyRequest request, ServerCallContext context)
        {
            int width, height;
            lock (_lock)
            {
                width = Math.Max(1, _area.RightBottomX - _area.LeftTopX);
                height = Math.Max(1, _area.RightBottomY - _area.LeftTopY);
            }
            using (var image = new Bitmap(width, height))
            using (var stream = new MemoryStream())
            {
                using (var g = Graphics.FromImage(image))
                {
                    g.Clear(Color.Gray);
                }
                image.Save(stream, ImageFormat.Png);
                return Task.FromResult(new GetCameraStreamReply
                {
                    Status = Reply(ReplyCodeType.Success),
                    ImgData = ByteString.CopyFrom(stream.ToArray())
                });
            }
        }
    }
}
