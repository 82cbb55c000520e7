// A replacement for the Taobao Open Platform (TOP) SDK, which no registry here serves. Written from
// this project's own calls: only the members that src/ and its start use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Reflection;
using System.Text.Json;

namespace Top.Api
{
    /// <summary>
    /// A call of the gateway whose reply is read into T.
    /// </summary>
    public interface ITopRequest<T> where T : TopResponse
    {
        string GetApiMethodName();
    }

    /// <summary>
    /// Sends a request to the gateway and returns its reply.
    /// </summary>
    public interface ITopClient
    {
        T Execute<T>(ITopRequest<T> request) where T : TopResponse, new();
    }

    /// <summary>
    /// The reply of every call. IsError is true when the call failed, and SubErrMsg then says why.
    /// </summary>
    public class TopResponse
    {
        private bool _IsError;
        private string _SubErrMsg;

        public bool IsError
        {
            get { return _IsError; }
            set { _IsError = value; }
        }

        public string SubErrMsg
        {
            get { return _SubErrMsg; }
            set { _SubErrMsg = value; }
        }
    }

    /// <summary>
    /// Posts the call's name, the app key and every property that is set on the request to the
    /// gateway as a form, and reads its JSON reply, whose keys are the property names in snake
    /// case. The gateway answers a failed call with an "error_response" object holding "sub_msg".
    /// Nothing is signed, so the app secret is not used.
    /// </summary>
    public class DefaultTopClient : ITopClient
    {
        private static readonly HttpClient Http = new HttpClient();
        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower };
        private string _Url;
        private string _AppKey;

        public DefaultTopClient(string url, string appKey, string appSecret)
        {
            _Url = url;
            _AppKey = appKey;
        }

        /// <summary>
        /// Never throws: an unreachable gateway or an error reply gives a response whose IsError
        /// is true.
        /// </summary>
        public T Execute<T>(ITopRequest<T> request) where T : TopResponse, new()
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            form["method"] = request.GetApiMethodName();
            form["app_key"] = _AppKey;
            foreach (PropertyInfo property in request.GetType().GetProperties())
            {
                object value = property.GetValue(request);
                if (value != null)
                {
                    form[JsonNamingPolicy.SnakeCaseLower.ConvertName(property.Name)] = Convert.ToString(value, CultureInfo.InvariantCulture);
                }
            }
            try
            {
                HttpResponseMessage reply = Http.PostAsync(_Url, new FormUrlEncodedContent(form)).Result;
                JsonElement root = JsonDocument.Parse(reply.Content.ReadAsStringAsync().Result).RootElement;
                if (root.TryGetProperty("error_response", out JsonElement error))
                {
                    return new T { IsError = true, SubErrMsg = error.GetProperty("sub_msg").GetString() };
                }
                return root.Deserialize<T>(Json);
            }
            catch (Exception e)
            {
                return new T { IsError = true, SubErrMsg = e.Message };
            }
        }
    }
}
