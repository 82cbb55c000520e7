// A plain stand-in for the Taobao Open Platform gateway, which these machines cannot reach. It
// answers the four calls that stubs/Top.Api sends, in the form that it reads, computing every reply
// from the call and catalog.json. It checks no app key or signature.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace TopServer
{
    /// <summary>
    /// Listens on the address given as the first argument, http://127.0.0.1:8765/ by default.
    /// </summary>
    public class Gateway
    {
        private static readonly JsonNode Catalog = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "catalog.json")));

        static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://127.0.0.1:8765/");
            Console.WriteLine("TOP gateway stand-in listening; stop it with Ctrl+C");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Answers calls posted to prefix in the background, until the process ends.
        /// </summary>
        public static void Start(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    string form = new StreamReader(context.Request.InputStream).ReadToEnd();
                    byte[] reply = Encoding.UTF8.GetBytes(Answer(HttpUtility.ParseQueryString(form)).ToJsonString());
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(reply);
                    context.Response.Close();
                }
            });
        }

        /// <summary>
        /// The reply to one call; a failed call gets an "error_response" that holds a "sub_msg".
        /// </summary>
        private static JsonObject Answer(NameValueCollection call)
        {
            JsonArray items = Catalog["items"].AsArray();
            switch (call["method"])
            {
                case "taobao.itemcats.get":
                    string parent = call["parent_cid"] ?? "0";
                    // The replies here are bare fields, unlike the real gateway, which wraps each
                    // successful reply in an object named after the call, such as
                    // itemcats_get_response.
                    return new JsonObject { ["item_cats"] = Copy(Catalog["categories"].AsArray().Where(c => c["parent_cid"].ToString() == parent)) };
                case "taobao.items.list.get":
                    if (string.IsNullOrEmpty(call["num_iids"]))
                    {
                        return Error("num_iids is empty");
                    }
                    string[] ids = call["num_iids"].Split(',').Select(id => id.Trim()).ToArray();
                    return new JsonObject { ["items"] = Copy(items.Where(i => ids.Contains(i["num_iid"].ToString()))) };
                case "taobao.ump.promotion.get":
                    JsonNode item = items.FirstOrDefault(i => i["num_iid"].ToString() == call["item_id"]);
                    if (item == null)
                    {
                        return Error("item " + call["item_id"] + " does not exist");
                    }
                    if (item["promotions"] == null)
                    {
                        return new JsonObject();
                    }
                    return new JsonObject { ["promotions"] = new JsonObject { ["promotion_in_item"] = item["promotions"].DeepClone() } };
                case "taobao.taobaoke.items.coupon.get":
                    string keyword = call["keyword"] ?? "";
                    string cid = call["cid"] ?? "0";
                    if (keyword == "" && cid == "0")
                    {
                        return Error("a keyword or a cid is needed");
                    }
                    List<JsonNode> found = items.Where(i => i["title"].ToString().Contains(keyword) && (cid == "0" || i["cid"].ToString() == cid)).ToList();
                    int pageNo = int.Parse(call["page_no"] ?? "1");
                    int pageSize = int.Parse(call["page_size"] ?? "40");
                    return new JsonObject { ["total_results"] = found.Count, ["taobaoke_items"] = Copy(found.Skip((pageNo - 1) * pageSize).Take(pageSize)) };
                default:
                    return Error("unknown method " + call["method"]);
            }
        }

        private static JsonArray Copy(IEnumerable<JsonNode> nodes)
        {
            return new JsonArray(nodes.Select(node => node.DeepClone()).ToArray());
        }

        private static JsonObject Error(string message)
        {
            // The error here holds only sub_msg, unlike the real gateway, whose error_response
            // also carries code and msg fields.
            return new JsonObject { ["error_response"] = new JsonObject { ["sub_msg"] = message } };
        }
    }
}
