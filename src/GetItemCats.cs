/*
 * Fetches the direct child categories of the given category id through a Top API client built from
 * the inherited Url, Appkey and Appsecret; an error response yields an empty list rather than
 * null.
 */
using System.Collections.Generic;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using Top.Api.Domain;

namespace Taobaoke
{
    class GetItemCats : TopInput
    {

        public GetItemCats()
        {
        }

        public List<ItemCat> GetTopItemcats(long cid)
        {
            ITopClient client = new DefaultTopClient(Url, Appkey, Appsecret);
            ItemcatsGetRequest req = new ItemcatsGetRequest();
            req.Fields = "cid,parent_cid,name,is_parent";
            req.ParentCid = cid;
            ItemcatsGetResponse resp = client.Execute(req);
            if (!resp.IsError)
            {
                return resp.ItemCats;
            }
            return new List<ItemCat>();
        }
    }
}
