/*
 * Turns the first command-line argument into one gateway call and prints the result as
 * tab-separated lines. Each branch builds one job object, sets its input from the second argument,
 * runs it and treats a null result as a failed call. The exit code is 0 for success, 1 for a
 * failed call and 2 for an unknown command or a missing argument.
 */
using System;
using System.Collections.Generic;
using Top.Api.Domain;

namespace Taobaoke
{
    /// <summary>
    /// The start: one typed command a gateway call, through the gateway that TOP_URL names.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // An empty command, as with no arguments at all, matches no branch and ends at the
            // usage line.
            string command = args.Length > 0 ? args[0] : "";
            // The keys are the sort words that the coupon command accepts as its third argument,
            // each naming the comparer that reorders the found page.
            Dictionary<string, IComparer<TaobaokeItem>> orders = new Dictionary<string, IComparer<TaobaokeItem>>();
            orders["discount"] = new ReverClass1();
            orders["price"] = new ReverClass3();
            orders["price-desc"] = new ReverClass2();
            orders["id"] = new ReverClassItemID();
            if (command == "cats")
            {
                // Without a second argument the parent category id passed is 0; a given one must
                // parse as a long.
                foreach (ItemCat cat in new GetItemCats().GetTopItemcats(args.Length > 1 ? long.Parse(args[1]) : 0))
                {
                    Console.WriteLine(cat.Cid + "\t" + cat.Name + "\t" + (cat.IsParent ? "has children" : "no children"));
                }
                return 0;
            }
            if (command == "items" && args.Length > 1)
            {
                ItemsList list = new ItemsList();
                list.NumIids = args[1];
                List<Item> items = list.Execute();
                if (items == null)
                {
                    Console.Error.WriteLine("The items call failed.");
                    return 1;
                }
                foreach (Item item in items)
                {
                    Console.WriteLine(item.NumIid + "\t" + item.Title + "\t" + item.Price);
                }
                return 0;
            }
            if (command == "promotion" && args.Length > 1)
            {
                GetTaobaoUmpPromotion promotion = new GetTaobaoUmpPromotion();
                promotion.Item_id = long.Parse(args[1]);
                string key = "";
                List<PromotionInItem> promotions = promotion.Excute(ref key);
                if (promotions == null)
                {
                    // A null list means the call failed, and ErrorInfo then holds the gateway's
                    // message, for example "item 9 does not exist" for an unknown item.
                    Console.Error.WriteLine(promotion.ErrorInfo);
                    return 1;
                }
                foreach (PromotionInItem item in promotions)
                {
                    Console.WriteLine(item.Name + "\t" + item.ItemPromoPrice);
                }
                return 0;
            }
            // An unknown sort word fails this test and falls through to the usage line with exit
            // code 2; arguments past the third are ignored.
            if (command == "coupon" && args.Length > 1 && (args.Length == 2 || orders.ContainsKey(args[2])))
            {
                TaobaokeCoupon coupon = new TaobaokeCoupon();
                coupon.KeyWord = args[1];
                long total = 0;
                // total receives the count of all matching items, which can exceed the page
                // returned; when the search fails it keeps the value it had.
                List<TaobaokeItem> found = coupon.GetTaobaokeItems(ref total);
                if (found == null)
                {
                    Console.Error.WriteLine("The coupon search failed.");
                    return 1;
                }
                if (args.Length > 2)
                {
                    // List.Sort is not stable, so items that the comparer ranks equal may come out
                    // in any order.
                    found.Sort(orders[args[2]]);
                }
                Console.WriteLine("total: " + total);
                foreach (TaobaokeItem item in found)
                {
                    Console.WriteLine(item.NumIid + "\t" + item.Title + "\t" + item.ItemPromoPrice + "\t" + item.Discount);
                }
                return 0;
            }
            Console.Error.WriteLine("usage: Taobaoke cats [CID] | items NUM_IIDS | promotion ITEM_ID | coupon KEYWORD [discount|price|price-desc|id]");
            return 2;
        }
    }
}
