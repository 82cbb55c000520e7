/*
 * Looks up the promotions attached to one item through the Top API client. Callers set Item_id and
 * the inherited Url, Appkey and Appsecret, then call Excute. A null return means the service
 * reported an error, and its sub-message is left in ErrorInfo.
 */
using System.Collections.Generic;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using Top.Api.Domain;
namespace Taobaoke
{
    public class GetTaobaoUmpPromotion : TopInput
    {

        private long _item_id;   //商品id
        private string _sessionKey;   //口令
        private string _ErrorInfo = string.Empty;   //错误信息


        public GetTaobaoUmpPromotion()
        {

        }


        /// <summary>
        /// 商品id
        /// </summary>
        public long Item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }


        /// <summary>
        /// 口令
        /// </summary>
        public string SessionKey
        {
            get { return _sessionKey; }
            set { _sessionKey = value; }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {

            get { return _ErrorInfo; }
            set { _ErrorInfo = value; }
        }

        /// <summary>
        /// 获取商品的优惠信息
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public List<PromotionInItem> Excute(ref string key)
        {
            // A new client is built on each call, so changes to the inherited settings take effect
            // on the next call.
            ITopClient client = new DefaultTopClient(Url, Appkey, Appsecret);
            UmpPromotionGetRequest req = new UmpPromotionGetRequest();
            req.ItemId = this.Item_id;
            UmpPromotionGetResponse response = client.Execute(req);

            if (!response.IsError)
            {
                key = "This ban will last for 1 more seconds";
                // An error-free response with no promotions block yields an empty list, so callers
                // can tell it apart from the null returned on error.
                return response.Promotions == null ? new List<PromotionInItem>() : response.Promotions.PromotionInItem;
            }
            else
            {
                ErrorInfo = response.SubErrMsg;
                return null;
            }
        }
    }
}
