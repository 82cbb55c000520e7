/*
 * Runs each job class end to end against a gateway server started in this process and reached
 * through the same TOP_URL variable that the program reads. The static constructor runs once
 * before the first test, so the server and the variable are in place before any job makes a call.
 * The expected ids, titles, prices and counts are the data that this gateway must answer with.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Top.Api.Domain;
using Xunit;

namespace Taobaoke.Tests
{
    /// <summary>
    /// Runs each job's classes against the gateway stand-in, started in-process on a free local
    /// port and named by TOP_URL, the setting that the program uses.
    /// </summary>
    public class JobTests
    {
        static JobTests()
        {
            // Port 0 lets the system pick a free port, and the listener is stopped at once so that
            // the gateway can bind that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            TopServer.Gateway.Start("http://127.0.0.1:" + port + "/");
            // The variable is process-wide and set only once, so every test and every job object
            // talks to this one gateway.
            Environment.SetEnvironmentVariable("TOP_URL", "http://127.0.0.1:" + port + "/router/rest");
        }

        [Fact]
        public void CategoriesOfAParent()
        {
            List<ItemCat> cats = new GetItemCats().GetTopItemcats(16);
            Assert.Equal(new long[] { 1601, 1602 }, cats.ConvertAll(cat => cat.Cid));
        }

        [Fact]
        public void ItemsByIdsAndNoneWithoutIds()
        {
            ItemsList list = new ItemsList();
            // With NumIids unset, the job gives null rather than an empty list.
            Assert.Null(list.Execute());
            list.NumIids = "3001,5005";
            Assert.Equal(new string[] { "red summer dress", "brass desk lamp" }, list.Execute().ConvertAll(item => item.Title));
        }

        [Fact]
        public void PromotionsOfAnItemAndErrorInfoOfAnUnknownOne()
        {
            GetTaobaoUmpPromotion promotion = new GetTaobaoUmpPromotion();
            string key = "";
            promotion.Item_id = 3002;
            Assert.Equal(new string[] { "239.20", "209.30" }, promotion.Excute(ref key).ConvertAll(item => item.ItemPromoPrice));
            promotion.Item_id = 3003;
            // A known item without promotions gives an empty list, not null, so null stays
            // reserved for a failed call.
            Assert.Empty(promotion.Excute(ref key));
            promotion.Item_id = 9;
            Assert.Null(promotion.Excute(ref key));
            Assert.Equal("item 9 does not exist", promotion.ErrorInfo);
        }

        [Fact]
        public void CouponSearchGivesAPageAndTheTotalOrNullWhenRefused()
        {
            TaobaokeCoupon coupon = new TaobaokeCoupon();
            long total = 7;
            // Without a keyword the search is refused: the result is null, and total keeps the 7
            // it held before.
            Assert.Null(coupon.GetTaobaokeItems(ref total));
            Assert.Equal(7, total);
            coupon.KeyWord = "dress";
            coupon.Page_size = 2;
            Assert.Equal(2, coupon.GetTaobaokeItems(ref total).Count);
            // A page size of 2 returns two items, while total still counts all three matches.
            Assert.Equal(3, total);
        }

        [Fact]
        public void SortOrdersOfFoundItems()
        {
            TaobaokeCoupon coupon = new TaobaokeCoupon();
            coupon.KeyWord = "dress";
            long total = 0;
            List<TaobaokeItem> found = coupon.GetTaobaokeItems(ref total);
            // Each sort reorders the list left by the previous one, and each assertion checks the
            // order that results.
            found.Sort(new ReverClass1());
            Assert.Equal(new long[] { 3002, 3001, 3003 }, found.ConvertAll(item => item.NumIid));
            found.Sort(new ReverClass3());
            Assert.Equal(new long[] { 3001, 3002, 3003 }, found.ConvertAll(item => item.NumIid));
            found.Sort(new ReverClass2());
            Assert.Equal(new long[] { 3003, 3002, 3001 }, found.ConvertAll(item => item.NumIid));
            found.Sort(new ReverClassItemID());
            Assert.Equal(new long[] { 3001, 3002, 3003 }, found.ConvertAll(item => item.NumIid));
        }
    }
}
