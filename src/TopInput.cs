using System;

namespace Taobaoke
{
    /// <summary>
    /// The gateway address and the app's key and secret that each call builds its client from.
    /// They start as the program's settings: the environment variables TOP_URL, TOP_APPKEY and
    /// TOP_APPSECRET, with the real gateway as TOP_URL's default.
    /// </summary>
    public class TopInput
    {
        private string _Url = Environment.GetEnvironmentVariable("TOP_URL") ?? "http://gw.api.taobao.com/router/rest";
        private string _Appkey = Environment.GetEnvironmentVariable("TOP_APPKEY") ?? "";
        private string _Appsecret = Environment.GetEnvironmentVariable("TOP_APPSECRET") ?? "";

        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }

        public string Appkey
        {
            get { return _Appkey; }
            set { _Appkey = value; }
        }

        public string Appsecret
        {
            get { return _Appsecret; }
            set { _Appsecret = value; }
        }
    }
}
