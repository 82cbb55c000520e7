/*
 * Holds a Ucode string and a Key string, both empty until assigned; neither value is checked.
 */
namespace Taobaoke
{
    public class License
    {

        private string _Ucode = "";
        private string _key = "";


        public string Ucode
        {
            get { return _Ucode; }
            set { _Ucode = value; }
        }

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

    }
}
