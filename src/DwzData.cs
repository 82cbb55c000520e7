/*
 * Three public string fields, all empty until assigned; no behaviour.
 */
namespace Taobaoke
{
    class DwzData
    {
        public string status = "";
        public string longurl = "";
        public string tinyurl = "";
    }
}
