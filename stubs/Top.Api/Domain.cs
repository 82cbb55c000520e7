// Part of the replacement for the TOP SDK (see TopClient.cs): the data that the replies carry.
using System.Collections.Generic;

namespace Top.Api.Domain
{
    /// <summary>
    /// A category; IsParent tells whether it has children.
    /// </summary>
    public class ItemCat
    {
        private long _Cid;
        private string _Name;
        private bool _IsParent;

        public long Cid { get { return _Cid; } set { _Cid = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public bool IsParent { get { return _IsParent; } set { _IsParent = value; } }
    }

    /// <summary>
    /// An item; Price is a number as a string.
    /// </summary>
    public class Item
    {
        private long _NumIid;
        private string _Title;
        private string _Price;

        public long NumIid { get { return _NumIid; } set { _NumIid = value; } }
        public string Title { get { return _Title; } set { _Title = value; } }
        public string Price { get { return _Price; } set { _Price = value; } }
    }

    /// <summary>
    /// One promotion of an item and the item's price under it.
    /// </summary>
    public class PromotionInItem
    {
        private string _Name;
        private string _ItemPromoPrice;

        public string Name { get { return _Name; } set { _Name = value; } }
        public string ItemPromoPrice { get { return _ItemPromoPrice; } set { _ItemPromoPrice = value; } }
    }

    /// <summary>
    /// The promotions of an item.
    /// </summary>
    public class ItemPromotions
    {
        private List<PromotionInItem> _PromotionInItem;

        public List<PromotionInItem> PromotionInItem { get { return _PromotionInItem; } set { _PromotionInItem = value; } }
    }

    /// <summary>
    /// An affiliate item; Discount and ItemPromoPrice are numbers as strings.
    /// </summary>
    public class TaobaokeItem
    {
        private long _NumIid;
        private string _Title;
        private string _Discount;
        private string _ItemPromoPrice;

        public long NumIid { get { return _NumIid; } set { _NumIid = value; } }
        public string Title { get { return _Title; } set { _Title = value; } }
        public string Discount { get { return _Discount; } set { _Discount = value; } }
        public string ItemPromoPrice { get { return _ItemPromoPrice; } set { _ItemPromoPrice = value; } }
    }
}
