// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer
{
    /// <summary>
    /// The response envelope the client parses in NetworkRequestBase.ResultProcessing
    /// (BaseResponse&lt;T&gt;: Result, Success, Error {Code, Message, Details, ValidationErrors},
    /// UnAuthorizedRequest). Every /api/services route answers HTTP 200 with it: the client turns
    /// any other status into a network error before it reads the body.
    /// </summary>
    public static class ApiEnvelope
    {
        /// <summary>
        /// A successful answer carrying the result (null is allowed).
        /// </summary>
        public static ApiReply Ok(object result)
        {
            var envelope = new JObject
            {
                ["Result"] = result == null ? JValue.CreateNull() : JToken.FromObject(result),
                ["Success"] = true,
                ["Error"] = JValue.CreateNull(),
                ["UnAuthorizedRequest"] = false
            };
            return ApiReply.RawJson(envelope);
        }

        /// <summary>
        /// A refused request; the client shows Details when set, else Message (codes 100107,
        /// 100602, 7000-7002 have their own texts on the client).
        /// </summary>
        public static ApiReply Fail(int code, string message, string details = null)
        {
            var envelope = new JObject
            {
                ["Result"] = JValue.CreateNull(),
                ["Success"] = false,
                ["Error"] = new JObject
                {
                    ["Code"] = code,
                    ["Message"] = message,
                    ["Details"] = details,
                    ["ValidationErrors"] = JValue.CreateNull()
                },
                ["UnAuthorizedRequest"] = false
            };
            return ApiReply.RawJson(envelope);
        }

        /// <summary>
        /// A request without a valid token; the client asks the user to sign in again.
        /// </summary>
        public static ApiReply Unauthorized()
        {
            var envelope = new JObject
            {
                ["Result"] = JValue.CreateNull(),
                ["Success"] = false,
                ["Error"] = new JObject
                {
                    ["Code"] = 0,
                    ["Message"] = "当前用户没有登录到系统！",
                    ["Details"] = JValue.CreateNull(),
                    ["ValidationErrors"] = JValue.CreateNull()
                },
                ["UnAuthorizedRequest"] = true
            };
            return ApiReply.RawJson(envelope);
        }
    }

    /// <summary>
    /// Thrown by a handler to refuse a request with an error envelope.
    /// </summary>
    public class ApiException : Exception
    {
        public int Code { get; private set; }

        public string Details { get; private set; }

        public ApiException(int code, string message, string details = null) : base(message)
        {
            Code = code;
            Details = details;
        }
    }

    /// <summary>
    /// Thrown when a route that needs a signed-in session gets none.
    /// </summary>
    public class UnauthorizedException : Exception
    {
    }
}
