/*
 * Retrieves item records for a set of item ids through the Top API client, asking for the
 * attributes named in Fields. Callers set NumIids and the inherited connection settings, then call
 * Execute. It returns the items, or null when the service reports an error.
 */
using System.Collections.Generic;
using Top.Api;
using Top.Api.Domain;
using Top.Api.Request;
using Top.Api.Response;

namespace Taobaoke
{
    class ItemsList : TopInput
    {
        /// <summary>
        /// Comma-separated attribute names passed unchanged to the request; callers may replace the
        /// list before calling Execute.
        /// </summary>
        private string _Fields = "detail_url,num_iid,title,nick,type,desc,skus,props_name,created,is_lightning_consignment,is_fenxiao,auction_point,property_alias,template_id,cid,seller_cids,props,input_pids,input_str,pic_url,num,valid_thru,list_time,delist_time,stuff_status,location,price,post_fee,express_fee,ems_fee,has_discount,freight_payer,has_invoice,has_warranty,has_showcase,modified,increment,approve_status,postage_id,product_id,item_imgs,prop_imgs,outer_id,is_virtual,is_taobao,is_ex,is_timing,videos,is_3D,one_station,second_kill,auto_fill";
        private string _NumIids = "";

        public string Fields
        {
            get { return _Fields; }
            set { _Fields = value; }
        }
        public string NumIids
        {
            get { return _NumIids; }
            set { _NumIids = value; }
        }

        public List<Item> Execute()
        {

            ITopClient client = new DefaultTopClient(Url, Appkey, Appsecret);
            ItemsListGetRequest req = new ItemsListGetRequest();
            req.Fields = Fields;
            req.NumIids = NumIids;
            ItemsListGetResponse response = client.Execute(req);
            // Unlike the promotion lookup, no error detail is kept here, so a null result carries
            // no reason.
            if (!response.IsError)
            {
                return response.Items;
            }
            else
            {
                return null;
            }
        }
    }
}
