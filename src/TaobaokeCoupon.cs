/*
 * Builds a coupon item search request for the Top API from a set of filter properties, each backed
 * by a field with a default, then sends it and returns one page of items. Callers set the filters
 * and paging they need before calling GetTaobaokeItems, which creates a new client from the
 * inherited Url, Appkey and Appsecret on every call. The result count comes back through the ref
 * argument, which is written only on success; on an error response the method returns null.
 */
using System.Collections.Generic;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using Top.Api.Domain;

namespace Taobaoke {
    class TaobaokeCoupon:TopInput {
        /// <summary>
        /// Comma-separated list of response fields, sent as req.Fields on every request; no
        /// property exposes it, so the requested fields can only be changed here.
        /// </summary>
        private string _Fields = "num_iid,title,nick,pic_url,price,click_url,commission,commission_rate,commission_num,commission_volume,shop_click_url,seller_credit_score,item_location,volume,coupon_price,coupon_rate,coupon_start_time,coupon_end_time,shop_type";
        private string _nick = "sample_nick";
        private string _start_credit = "2diamond";
        private string _end_credit = "5goldencrown";
        private string _sort = "commissionNum_desc";

        /// <summary>
        /// Paging defaults of page 1 with 100 items per page, copied unchanged into PageNo and
        /// PageSize.
        /// </summary>
        private long _page_no = 1;
        private long _page_size = 100;
        private string _KeyWord = "";
        /// <summary>
        /// _cid has no initializer, so it is 0 and is sent as Cid unless the Cid property is set
        /// first.
        /// </summary>
        private long _coupon_type = 1, _cid;
        private string _shop_type = "all";
        /// <summary>
        /// Each start and end pair below is copied into the request as a range, with no check here
        /// that start does not exceed end; for example, setting Start_coupon_rate to 6000 while
        /// End_coupon_rate stays 5000 is sent as is.
        /// </summary>
        private long start_coupon_rate = 1000;
        private long end_coupon_rate = 5000; 
        private long start_commission_rate = 1000; 
        private long end_commission_rate = 9999;
        /// <summary>
        /// start_commission_volume, start_commission_num and start_volume have no initializer, so
        /// their lower bounds are 0 unless their properties are set.
        /// </summary>
        private long start_commission_volume; 
        private long end_commission_volume = 999999;
        private long start_commission_num; 
        private long end_commission_num = 999999;
        private long start_volume; 
        private long end_volume = 99999;
        /// <summary>
        /// No default, so PID is null in the request unless set before calling GetTaobaokeItems.
        /// </summary>
        private string _PID;

        public string Nick {
            set { _nick = value; }
            get { return _nick; }
        }
        public long Cid {
            set { _cid = value; }
            get { return _cid; }
        }

        public string Start_credit {
            set { _start_credit = value; }
            get { return _start_credit; }
        }

        public string End_credit {
            set { _end_credit = value; }
            get { return _end_credit; }
        }
        public string Sort {
            set { _sort = value; }
            get { return _sort; }
        }

        public long Page_no {
            set { _page_no = value; }
            get { return _page_no; }
        }

        public long Page_size {
            set { _page_size = value; }
            get { return _page_size; }
        }

        public string KeyWord {
            set { _KeyWord = value; }
            get { return _KeyWord; }
        }
        public long Coupon_type {
            set { _coupon_type = value; }
            get { return _coupon_type; }
        }
        public string Shop_type {
            set { _shop_type = value; }
            get { return _shop_type; }
        }
        public long Start_coupon_rate {
            set { this.start_coupon_rate = value; }
            get { return this.start_coupon_rate; }
        }
        public long End_coupon_rate {
            set { this.end_coupon_rate = value; }
            get { return this.end_coupon_rate; }
        }
        public long Start_commission_rate {
            set { this.start_commission_rate = value; }
            get { return this.start_commission_rate; }
        }
        public long End_commission_rate {
            set { this.end_commission_rate = value; }
            get { return this.end_commission_rate; }
        }
        public long Start_commission_volume {
            set { this.start_commission_volume = value; }
            get { return this.start_commission_volume; }
        }
        public long End_commission_volume {
            set { this.end_commission_volume = value; }
            get { return this.end_commission_volume; }
        }
        public long Start_commission_num {
            set { this.start_commission_num = value; }
            get { return this.start_commission_num; }
        }
        public long End_commission_num {
            set { this.end_commission_num = value; }
            get { return this.end_commission_num; }
        }
        public long Start_volume {
            set { this.start_volume = value; }
            get { return this.start_volume; }
        }
        public long End_volume {
            set { this.end_volume = value; }
            get { return this.end_volume; }
        }
        public string PID {
            set {
                _PID = value;
            }
            get {
                return _PID;
            }
        }

        /// <summary>
        /// Reads every filter property at call time, so property changes between calls affect only
        /// later requests; Totals must be initialized by the caller because it is left untouched on
        /// error.
        /// </summary>
        public List<TaobaokeItem> GetTaobaokeItems(ref long Totals) {
            // A fresh client is created per call, so each search is independent and nothing is
            // cached between calls.
            ITopClient client = new DefaultTopClient(Url, Appkey, Appsecret);
            TaobaokeItemsCouponGetRequest req = new TaobaokeItemsCouponGetRequest();
            req.Pid = PID;
            req.Keyword = KeyWord;
            req.CouponType = this.Coupon_type;
            req.Cid = this.Cid;
            req.ShopType = this.Shop_type;
            req.Sort = this.Sort;
            req.StartCouponRate = this.Start_coupon_rate;
            req.EndCouponRate = this.End_coupon_rate;

            // The credit range is passed as the two strings, by default from "2diamond" to
            // "5goldencrown".
            req.StartCredit = this.Start_credit;
            req.EndCredit = this.End_credit;
            req.StartCommissionRate = this.Start_commission_rate;
            req.EndCommissionRate = this.End_commission_rate;
            req.StartCommissionVolume = this.Start_commission_volume;
            req.EndCommissionVolume = this.End_commission_volume;
            req.StartCommissionNum = this.Start_commission_num;
            req.EndCommissionNum = this.End_commission_num;
            req.StartVolume = this.Start_volume;
            req.EndVolume = this.End_volume;
            req.Fields = _Fields;
            req.PageNo = this.Page_no;
            req.PageSize = this.Page_size;
            TaobaokeItemsCouponGetResponse resp = client.Execute(req);
            if (!resp.IsError) {
                Totals = resp.TotalResults;
                return resp.TaobaokeItems;
            }
            // Null here, unlike the empty list GetItemCats returns, so callers must check the
            // result before iterating.
            return null;
        }
    }
}
