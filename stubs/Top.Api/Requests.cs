// Part of the replacement for the TOP SDK (see TopClient.cs): the requests that src/ sends.
using Top.Api.Response;

namespace Top.Api.Request
{
    /// <summary>
    /// The child categories of a category. A property left null is not sent.
    /// </summary>
    public class ItemcatsGetRequest : ITopRequest<ItemcatsGetResponse>
    {
        private string _Fields;
        private long? _ParentCid;

        public string Fields { get { return _Fields; } set { _Fields = value; } }
        public long? ParentCid { get { return _ParentCid; } set { _ParentCid = value; } }

        public string GetApiMethodName()
        {
            return "taobao.itemcats.get";
        }
    }

    /// <summary>
    /// Items by their comma-separated ids. A property left null is not sent.
    /// </summary>
    public class ItemsListGetRequest : ITopRequest<ItemsListGetResponse>
    {
        private string _Fields;
        private string _NumIids;

        public string Fields { get { return _Fields; } set { _Fields = value; } }
        public string NumIids { get { return _NumIids; } set { _NumIids = value; } }

        /// <summary>
        /// The SDK's own request also checks its required parameters, such as the ids, before
        /// sending; this class has no such check.
        /// </summary>
        public string GetApiMethodName()
        {
            return "taobao.items.list.get";
        }
    }

    /// <summary>
    /// The promotions of an item. A property left null is not sent.
    /// </summary>
    public class UmpPromotionGetRequest : ITopRequest<UmpPromotionGetResponse>
    {
        private long? _ItemId;

        public long? ItemId { get { return _ItemId; } set { _ItemId = value; } }

        /// <summary>
        /// Unlike the SDK's request, which refuses a missing item id before sending, this class
        /// lets a null ItemId go out unsent and leaves the answer to the gateway.
        /// </summary>
        public string GetApiMethodName()
        {
            return "taobao.ump.promotion.get";
        }
    }

    /// <summary>
    /// One page of the affiliate coupon item search. A property left null is not sent.
    /// </summary>
    public class TaobaokeItemsCouponGetRequest : ITopRequest<TaobaokeItemsCouponGetResponse>
    {
        private string _Pid;
        private string _Keyword;
        private long? _CouponType;
        private long? _Cid;
        private string _ShopType;
        private string _Sort;
        private long? _StartCouponRate;
        private long? _EndCouponRate;
        private string _StartCredit;
        private string _EndCredit;
        private long? _StartCommissionRate;
        private long? _EndCommissionRate;
        private long? _StartCommissionVolume;
        private long? _EndCommissionVolume;
        private long? _StartCommissionNum;
        private long? _EndCommissionNum;
        private long? _StartVolume;
        private long? _EndVolume;
        private string _Fields;
        private long? _PageNo;
        private long? _PageSize;

        public string Pid { get { return _Pid; } set { _Pid = value; } }
        public string Keyword { get { return _Keyword; } set { _Keyword = value; } }
        public long? CouponType { get { return _CouponType; } set { _CouponType = value; } }
        public long? Cid { get { return _Cid; } set { _Cid = value; } }
        public string ShopType { get { return _ShopType; } set { _ShopType = value; } }
        public string Sort { get { return _Sort; } set { _Sort = value; } }
        public long? StartCouponRate { get { return _StartCouponRate; } set { _StartCouponRate = value; } }
        public long? EndCouponRate { get { return _EndCouponRate; } set { _EndCouponRate = value; } }
        public string StartCredit { get { return _StartCredit; } set { _StartCredit = value; } }
        public string EndCredit { get { return _EndCredit; } set { _EndCredit = value; } }
        public long? StartCommissionRate { get { return _StartCommissionRate; } set { _StartCommissionRate = value; } }
        public long? EndCommissionRate { get { return _EndCommissionRate; } set { _EndCommissionRate = value; } }
        public long? StartCommissionVolume { get { return _StartCommissionVolume; } set { _StartCommissionVolume = value; } }
        public long? EndCommissionVolume { get { return _EndCommissionVolume; } set { _EndCommissionVolume = value; } }
        public long? StartCommissionNum { get { return _StartCommissionNum; } set { _StartCommissionNum = value; } }
        public long? EndCommissionNum { get { return _EndCommissionNum; } set { _EndCommissionNum = value; } }
        public long? StartVolume { get { return _StartVolume; } set { _StartVolume = value; } }
        public long? EndVolume { get { return _EndVolume; } set { _EndVolume = value; } }
        public string Fields { get { return _Fields; } set { _Fields = value; } }
        public long? PageNo { get { return _PageNo; } set { _PageNo = value; } }
        public long? PageSize { get { return _PageSize; } set { _PageSize = value; } }

        public string GetApiMethodName()
        {
            return "taobao.taobaoke.items.coupon.get";
        }
    }
}
