/*
 * Four public string fields, all empty until assigned; no behaviour.
 */
namespace Taobaoke
{
    class NetEasyData
    {
        public string status = "";
        public string longUrl = "";
        public string status_txt = "";
        public string url = "";
    }
}
