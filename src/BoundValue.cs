/*
 * Holds one name string and one value string, both empty rather than null until assigned.
 */
namespace Taobaoke
{

    class BoundValue
    {

        private string _Name = "";
        private string _Value = "";


        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }



        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }



    }

}
