/*
 * Comparers for sorting TaobaokeItem lists by discount, by promotional price or by item id. The
 * discount and price comparers parse the item strings as doubles on every comparison, so a value
 * that is null or not a number throws partway through the sort.
 */
using System.Collections.Generic;
using Top.Api.Domain;

namespace Taobaoke
{
    //自定义资费排序
    public class ReverClass1 : IComparer<TaobaokeItem>
    {
        public int Compare(TaobaokeItem x, TaobaokeItem y)
        {
            // Ascending by discount: a larger discount returns 1, which moves x after y.
            if (double.Parse(x.Discount) > double.Parse(y.Discount))
            {
                return 1;
            }

            if (double.Parse(x.Discount) == double.Parse(y.Discount))
            {
                return 0;
            }
            return -1;
        }

    }

    //自定义价格排序
    public class ReverClass2 : IComparer<TaobaokeItem>
    {
        public int Compare(TaobaokeItem x, TaobaokeItem y)
        {
            // Descending by price: with x at 5 and y at 8 this returns 1, so the cheaper x sorts
            // after y.
            if (double.Parse(x.ItemPromoPrice) < double.Parse(y.ItemPromoPrice))
            {
                return 1;
            }

            if (double.Parse(x.ItemPromoPrice) == double.Parse(y.ItemPromoPrice))
            {
                return 0;
            }
            return -1;
        }

    }

    //自定义价格排序
    public class ReverClass3 : IComparer<TaobaokeItem>
    {
        public int Compare(TaobaokeItem x, TaobaokeItem y)
        {
            // The same test with the sign reversed, giving ascending price order.
            if (double.Parse(x.ItemPromoPrice) > double.Parse(y.ItemPromoPrice))
            {
                return 1;
            }

            if (double.Parse(x.ItemPromoPrice) == double.Parse(y.ItemPromoPrice))
            {
                return 0;
            }
            return -1;
        }

    }


    //自定义代表itemid
    public class ReverClassItemID : IComparer<TaobaokeItem>
    {
        public int Compare(TaobaokeItem x, TaobaokeItem y)
        {
            if (x.NumIid > y.NumIid)
            {
                return 1;
            }

            if (x.NumIid == y.NumIid)
            {
                return 0;
            }
            return -1;
        }
    }

}
