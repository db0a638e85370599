/*
 * Plays voice prompts strictly one after another on a single background thread fed by a blocking
 * queue, so callers never wait for sound. The PlayAudio overloads work out file paths and spoken
 * text on the caller's thread, then queue an action. That action plays wav files synchronously
 * with SoundPlayer and falls back to speech synthesis. On Windows, synthesis is SAPI through COM
 * late binding; elsewhere it is the first of espeak-ng, espeak or spd-say found on PATH. Amounts
 * are turned into Chinese reading words by ToChineseAmountWords, which supply both the file names
 * under Audios/Number and the synthesized text.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Text;
using System.Threading;

namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 语音播报。
    /// 音频文件放在程序目录 Audios/ 下（wav）；没有音频文件时用系统语音合成
    /// （Windows 为 SAPI，其它系统为 espeak-ng / espeak / spd-say）。
    /// 播报在后台线程按顺序进行，不阻塞界面。
    /// </summary>
    public static class AudioPlayManager
    {
        /// <summary>
        /// 播报队列
        /// </summary>
        private static readonly BlockingCollection<Action> _audioQueue = new BlockingCollection<Action>();

        /// <summary>
        /// 播报线程
        /// </summary>
        private static Thread _audioThread;

        /// <summary>
        /// 音频文件目录
        /// </summary>
        public static string AudiosPath
        {
            // The path is rebuilt from GlobalField.AppPath on every access rather than cached.
            get { return Path.Combine(GlobalField.AppPath, "Audios"); }
        }

        /// <summary>
        /// 金额播报的前导语（音频名称 → 合成语音文字）
        /// </summary>
        private static readonly Dictionary<string, string> _amountAudioTexts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "memberpay", "会员支付" },
            { "currentconsumption", "本次消费" },
            { "veltatro", "收款" },
            { "balance", "余额" }
        };

        /// <summary>
        /// 预处理：启动播报线程，记录可用的音频文件数和语音合成方式
        /// </summary>
        public static void InitPlayAudio()
        {
            // The scan runs as a queued item, so calling this also starts the audio thread and
            // does not block the caller. The results are only logged.
            EnqueueAudio(() =>
            {
                // The search is recursive, so the count includes the files under Audios/Number.
                int fileCount = Directory.Exists(AudiosPath) ? Directory.GetFiles(AudiosPath, "*.wav", SearchOption.AllDirectories).Length : 0;
                // This only reports what is available; Speak looks the synthesizer up again on
                // every call.
                string speaker = IsWindows
                    ? (Type.GetTypeFromProgID("SAPI.SpVoice") != null ? "SAPI" : "无")
                    : (new[] { "espeak-ng", "espeak", "spd-say" }.FirstOrDefault(f => FindExecutable(f) != null) ?? "无");
                LogLibrary.DebugLoggerWrite("语音播报初始化", $"音频文件 {fileCount} 个，语音合成：{speaker}");
            });
        }

        /// <summary>
        /// 是否运行在 Windows 上
        /// </summary>
        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        /// <summary>
        /// 播报一个语音类型 playCount 次。
        /// 优先播放 Audios/{枚举名}.wav，没有时合成播报枚举成员特性上的文字（PlayAudioName 属性），
        /// 没有特性时合成播报 Description 或枚举名。
        /// </summary>
        /// <param name="audioType">语音类型（PlayAudioTypeEnum 成员）</param>
        /// <param name="playCount">播放次数</param>
        public static void PlayAudio(Enum audioType, int playCount = 1)
        {
            // A null type or a count of zero or less queues nothing.
            if (audioType == null || playCount <= 0)
            {
                return;
            }
            var name = audioType.ToString();
            var file = Path.Combine(AudiosPath, name + ".wav");
            // The text is resolved now, but whether the file exists is checked only at playback
            // time, so a wav added later is still used.
            var text = GetAudioText(audioType);
            EnqueueAudio(() =>
            {
                for (int i = 0; i < playCount; i++)
                {
                    // Each repetition falls back on its own. A file that exists but fails to play
                    // is spoken instead.
                    if (!PlayWaveFile(file))
                    {
                        Speak(text);
                    }
                }
            });
        }

        /// <summary>
        /// 播报金额，如“会员支付一百二十三点四五元”
        /// </summary>
        /// <param name="audioName">前导语音名称（memberpay、currentconsumption、veltatro ...）</param>
        /// <param name="amount">金额</param>
        /// <param name="useAudioFile">true 用音频文件拼接播放（Audios/{名称}.wav、Audios/Number/{字}.wav），false 用系统语音合成</param>
        public static void PlayAudio(string audioName, decimal amount, bool useAudioFile)
        {
            if (string.IsNullOrWhiteSpace(audioName))
            {
                return;
            }
            var words = ToChineseAmountWords(amount);
            string prefix;
            // Names not in the table get no spoken prefix, but the name is still used as a file
            // name in file mode.
            if (!_amountAudioTexts.TryGetValue(audioName, out prefix))
            {
                prefix = string.Empty;
            }
            // For example, "memberpay" with 123.45 gives "会员支付一百二十三点四五元".
            var text = prefix + string.Concat(words) + "元";
            EnqueueAudio(() =>
            {
                if (useAudioFile)
                {
                    var files = new List<string> { Path.Combine(AudiosPath, audioName + ".wav") };
                    // Each word maps to one file, for example 一百零五 becomes 一.wav, 百.wav, 零.wav and
                    // 五.wav under Audios/Number.
                    files.AddRange(words.Select(w => Path.Combine(AudiosPath, "Number", w + ".wav")));
                    files.Add(Path.Combine(AudiosPath, "Number", "元.wav"));
                    // All or nothing: if any file is missing, the whole amount is synthesized
                    // instead, so a sentence is never half recorded and half spoken.
                    if (files.All(File.Exists))
                    {
                        foreach (var file in files)
                        {
                            // The result of each play is not checked, so a file that fails to play
                            // here is skipped without falling back to speech.
                            PlayWaveFile(file);
                        }
                        return;
                    }
                    LogLibrary.DebugLoggerWrite("语音播报音频文件不全，改用系统合成播报", audioName);
                }
                Speak(text);
            });
        }

        /// <summary>
        /// 金额转中文读法的字序列，如 123.45 → 一 百 二 十 三 点 四 五
        /// </summary>
        /// <param name="amount">金额</param>
        /// <returns>字序列</returns>
        public static List<string> ToChineseAmountWords(decimal amount)
        {
            string[] digits = { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
            string[] units = { "", "十", "百", "千" };
            var words = new List<string>();
            // A negative amount adds 负 and the rest of the work uses the absolute value.
            if (amount < 0)
            {
                words.Add("负");
                amount = -amount;
            }
            // Rounding is half away from zero to two places, so 1.005 becomes 1.01.
            amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
            var integer = decimal.Truncate(amount);
            // The "0.##" format drops trailing zeros: 0.50 gives "0.5", and a whole number gives
            // "0" with no point.
            var fraction = (amount - integer).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);

            var integerText = integer.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (integer == 0)
            {
                words.Add(digits[0]);
            }
            else
            {
                // 每四位一节：亿、万、个
                string[] sectionUnits = { "", "万", "亿", "万亿" };
                var sections = new List<string>();
                // The integer digits are split into groups of four from the right, so 123456789
                // becomes "1", "2345", "6789".
                for (int end = integerText.Length; end > 0; end -= 4)
                {
                    int start = Math.Max(0, end - 4);
                    sections.Insert(0, integerText.Substring(start, end - start));
                }
                // pendingZero is set only after at least one word exists and lasts across
                // sections. A run of zeros therefore becomes a single 零, said only before the next
                // non-zero digit. For example, 100010 gives 十万零一十, and 10000 gives 一万 with no
                // trailing 零.
                bool pendingZero = false;
                for (int s = 0; s < sections.Count; s++)
                {
                    // Padding the leftmost group to four digits lets the same loop handle it; its
                    // leading zeros add no 零 because words is still empty at that point.
                    var section = sections[s].PadLeft(4, '0');
                    bool sectionHasValue = false;
                    for (int i = 0; i < 4; i++)
                    {
                        int d = section[i] - '0';
                        int unitIndex = 3 - i;
                        if (d == 0)
                        {
                            if (words.Count > 0)
                            {
                                pendingZero = true;
                            }
                            continue;
                        }
                        if (pendingZero)
                        {
                            words.Add(digits[0]);
                            pendingZero = false;
                        }
                        // 开头的“一十”读作“十”
                        if (!(d == 1 && unitIndex == 1 && words.Count == 0))
                        {
                            words.Add(digits[d]);
                        }
                        if (units[unitIndex].Length > 0)
                        {
                            words.Add(units[unitIndex]);
                        }
                        sectionHasValue = true;
                    }
                    // Section units are counted from the right, so with three groups the first
                    // gets 亿 and the second gets 万.
                    var sectionUnit = sectionUnits[sections.Count - 1 - s];
                    // A group that is all zeros gets no unit, so 100000000 reads 一亿 and not 一亿万.
                    if (sectionHasValue && sectionUnit.Length > 0)
                    {
                        words.Add(sectionUnit);
                    }
                }
            }

            // A whole amount has fraction "0" with no point, so nothing is added. For 0.5, 点五 is
            // added.
            if (fraction.Length > 1 && fraction.Contains("."))
            {
                words.Add("点");
                foreach (var c in fraction.Substring(fraction.IndexOf('.') + 1))
                {
                    words.Add(digits[c - '0']);
                }
            }
            return words;
        }

        /// <summary>
        /// 枚举成员的播报文字
        /// </summary>
        private static string GetAudioText(Enum value)
        {
            // A combined flags value formats as "A, B", which matches no field, so it falls
            // through to the plain name.
            var field = value.GetType().GetField(value.ToString());
            if (field != null)
            {
                // Any attribute with a public string property named PlayAudioName is accepted
                // through reflection. The first non-blank value wins over Description.
                foreach (var attr in field.GetCustomAttributes(false))
                {
                    var prop = attr.GetType().GetProperty("PlayAudioName", BindingFlags.Public | BindingFlags.Instance);
                    var text = prop?.GetValue(attr) as string;
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        return text;
                    }
                }
                var description = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false)
                    .OfType<System.ComponentModel.DescriptionAttribute>().FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(description?.Description))
                {
                    return description.Description;
                }
            }
            return value.ToString();
        }

        /// <summary>
        /// 加入播报队列（首次使用时启动播报线程）
        /// </summary>
        private static void EnqueueAudio(Action action)
        {
            // Locking on the queue makes sure that racing first calls start only one thread. Add
            // runs outside the lock because BlockingCollection is itself thread-safe.
            lock (_audioQueue)
            {
                if (_audioThread == null)
                {
                    _audioThread = new Thread(() =>
                    {
                        // The loop blocks waiting for items. CompleteAdding is never called on
                        // this private queue, so the thread lives as long as the process, and
                        // IsBackground keeps it from holding the process open.
                        foreach (var item in _audioQueue.GetConsumingEnumerable())
                        {
                            try
                            {
                                item();
                            }
                            catch (Exception ex)
                            {
                                // A failing item is logged and the loop moves on to the next item,
                                // so one bad prompt does not stop the queue.
                                LogLibrary.ErrorLoggerWrite("语音播报时出现异常", ex);
                            }
                        }
                    })
                    { IsBackground = true, Name = "PlayAudio" };
                    _audioThread.Start();
                }
            }
            _audioQueue.Add(action);
        }

        /// <summary>
        /// 同步播放 wav 文件
        /// </summary>
        /// <returns>文件存在并播放完成时为 true</returns>
        private static bool PlayWaveFile(string file)
        {
            if (!File.Exists(file))
            {
                return false;
            }
            try
            {
                using (var player = new SoundPlayer(file))
                {
                    // PlaySync blocks the audio thread until the sound ends, which is what keeps
                    // queued prompts from overlapping.
                    player.PlaySync();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Returning false lets PlayAudio fall back to speech for this item.
                LogLibrary.DebugLoggerWrite("播放音频文件失败：" + file, ex);
                return false;
            }
        }

        /// <summary>
        /// 系统语音合成播报（同步）
        /// </summary>
        private static void Speak(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }
            if (IsWindows)
            {
                try
                {
                    // The COM type is looked up by ProgID at run time, so no COM reference is
                    // needed at build time.
                    var voiceType = Type.GetTypeFromProgID("SAPI.SpVoice");
                    if (voiceType != null)
                    {
                        var voice = Activator.CreateInstance(voiceType);
                        try
                        {
                            // SVSFDefault = 0，同步朗读
                            voiceType.InvokeMember("Speak", BindingFlags.InvokeMethod, null, voice, new object[] { text, 0 });
                        }
                        finally
                        {
                            // The COM voice object is created and released on every call.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(voice);
                        }
                        return;
                    }
                }
                catch (Exception ex)
                {
                    LogLibrary.DebugLoggerWrite("系统语音合成失败", ex);
                }
                // On Windows, a missing or failing SAPI never falls back to the external programs;
                // the text is simply not spoken.
                return;
            }

            // 其它系统用已安装的语音合成程序
            var speakers = new[]
            {
                new { File = "espeak-ng", Args = "-v cmn " },
                new { File = "espeak", Args = "-v zh " },
                new { File = "spd-say", Args = "-w -l zh " }
            };
            foreach (var speaker in speakers)
            {
                var path = FindExecutable(speaker.File);
                if (path == null)
                {
                    continue;
                }
                try
                {
                    // Double quotes are removed so the text stays one quoted argument, for example
                    // espeak-ng -v cmn "收款一元".
                    var startInfo = new ProcessStartInfo(path, speaker.Args + "\"" + text.Replace("\"", "") + "\"")
                    {
                        UseShellExecute = false,
                        CreateNoWindow = true,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        StandardOutputEncoding = Encoding.UTF8
                    };
                    using (var process = Process.Start(startInfo))
                    {
                        // WaitForExit takes milliseconds, so a synthesizer that runs longer than
                        // 30 seconds is killed.
                        if (!process.WaitForExit(30000))
                        {
                            process.Kill();
                        }
                    }
                    // The first program that starts without throwing ends the search; only an
                    // exception moves on to the next program.
                    return;
                }
                catch (Exception ex)
                {
                    LogLibrary.DebugLoggerWrite("语音合成程序 " + speaker.File + " 运行失败", ex);
                }
            }
            LogLibrary.DebugLoggerWrite("没有可用的语音合成，未播报", text);
        }

        /// <summary>
        /// 在 PATH 中查找程序
        /// </summary>
        private static string FindExecutable(string fileName)
        {
            // Only the exact file name is checked in each PATH folder, with no extension added.
            var pathVar = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            foreach (var dir in pathVar.Split(Path.PathSeparator))
            {
                try
                {
                    // Path.Combine or File.Exists can throw on a malformed PATH entry, and the
                    // empty catch below skips that entry.
                    var candidate = Path.Combine(dir, fileName);
                    if (File.Exists(candidate))
                    {
                        return candidate;
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }
    }
}
