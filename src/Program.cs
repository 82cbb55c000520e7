using System;

namespace Taobaoke
{
    /// <summary>
    /// The start: one typed command a gateway call, through the gateway that TOP_URL names.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            Console.Error.WriteLine("usage: Taobaoke cats [CID] | items NUM_IIDS | promotion ITEM_ID | coupon KEYWORD [discount|price|price-desc|id]");
            return 2;
        }
    }
}
