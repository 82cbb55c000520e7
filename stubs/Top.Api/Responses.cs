// Part of the replacement for the TOP SDK (see TopClient.cs): the replies that src/ reads.
using System.Collections.Generic;
using Top.Api.Domain;

namespace Top.Api.Response
{
    /// <summary>
    /// The child categories of a category.
    /// </summary>
    public class ItemcatsGetResponse : TopResponse
    {
        private List<ItemCat> _ItemCats;

        public List<ItemCat> ItemCats { get { return _ItemCats; } set { _ItemCats = value; } }
    }

    /// <summary>
    /// The items whose ids were asked for.
    /// </summary>
    public class ItemsListGetResponse : TopResponse
    {
        private List<Item> _Items;

        public List<Item> Items { get { return _Items; } set { _Items = value; } }
    }

    /// <summary>
    /// An item's promotions; Promotions is null when the reply holds none.
    /// </summary>
    public class UmpPromotionGetResponse : TopResponse
    {
        private ItemPromotions _Promotions;

        public ItemPromotions Promotions { get { return _Promotions; } set { _Promotions = value; } }
    }

    /// <summary>
    /// One page of found items and the count of all matches.
    /// </summary>
    public class TaobaokeItemsCouponGetResponse : TopResponse
    {
        private List<TaobaokeItem> _TaobaokeItems;
        private long _TotalResults;

        public List<TaobaokeItem> TaobaokeItems { get { return _TaobaokeItems; } set { _TaobaokeItems = value; } }
        public long TotalResults { get { return _TotalResults; } set { _TotalResults = value; } }
    }
}
