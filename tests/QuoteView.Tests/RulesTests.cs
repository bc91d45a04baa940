/*
 * Checks the shared managers that the chart windows rely on: goods lookup, exchange listing and
 * group config, subscription sets, news routing, favourite plates and chart overlays. Each test
 * runs its whole body on the shared UI thread through Ui.Run and looks goods up with the inherited
 * Goods helper. These managers are static and shared by every test. So where a test subscribes a
 * key, attaches a handler or adds a plate, a finally block undoes it, and a failed assertion
 * cannot leak state into later tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalrilia.Apis.CommonControl;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Management;
using Zalrilia.Apis.Users;

namespace QuoteView.Tests
{
    /// <summary>
    /// The rules the windows' jobs rest on: catalogue, subscriptions, news, plates, overlays.
    /// </summary>
    public class RulesTests : WindowTest
    {
        /// <summary>
        /// Keys the collection on the first goods' category, so at least one goods must be passed
        /// or goods[0] throws.
        /// </summary>
        private static GoodsKeyedCollection Set(params QuoteGoods[] goods)
        {
            GoodsKeyedCollection set = new GoodsKeyedCollection(goods[0].Category);
            foreach (QuoteGoods item in goods)
            {
                set.Add(item);
            }
            return set;
        }

        [Fact]
        public void CatalogueFindsGoodsOncePerCodeAndListsAnExchangeInOrder()
        {
            Ui.Run(delegate
            {
                QuoteGoods cu = Goods("2", "CU");
                // Lookup is per exchange and code and returns the same instance each time, so CU
                // under exchange "1" or an unknown code yields null.
                Assert.Same(cu, Goods("2", "CU"));
                Assert.Null(Goods("1", "CU"));
                Assert.Null(Goods("2", "XX"));

                List<string> codes = new List<string>();
                // Expects exactly the rows of CU's exchange "2", in the order CU, AL, ZN.
                foreach (DataRow row in QuoteCategoryManager.SelectGoodsExchangeRow(cu))
                {
                    Assert.Equal("2", row["Exchange"]);
                    codes.Add(row["SecCode"].ToString());
                }
                Assert.Equal(new[] { "CU", "AL", "ZN" }, codes);

                // Both goods of one exchange are filled, and the test expects them to end up
                // sharing a single Config object.
                GroupConfigManager.FillConfig(cu);
                GroupConfigManager.FillConfig(Goods("2", "AL"));
                Assert.Equal("期货交易所", cu.Config.Name);
                Assert.Same(cu.Config, Goods("2", "AL").Config);
            });
        }

        [Fact]
        public void SubscriptionSetGrowsWhileTheMainGoodsStaysAndIsReplacedWithIt()
        {
            Ui.Run(delegate
            {
                object key = new object();
                QuoteGoods cu = Goods("2", "CU");
                QuoteGoods al = Goods("2", "AL");
                QuoteGoods zn = Goods("2", "ZN");
                try
                {
                    // A second call with the same key and the same main goods adds to the set, so
                    // AL from the first call stays and ZN joins it.
                    QuoteGoodsManager.AddGoods(key, Set(cu, al), cu);
                    QuoteGoodsManager.AddGoods(key, Set(cu, zn), cu);
                    // Checks with a fresh instance carrying the same codes, so the assertion
                    // expects QuoteGoods to compare equal by exchange and goods code.
                    Assert.Contains(new QuoteGoods { ExchangeCode = "2", GoodsCode = "AL" }, QuoteGoodsManager.SubscribedGoods);
                    Assert.Contains(zn, QuoteGoodsManager.SubscribedGoods);

                    // A different main goods replaces the key's whole set, dropping CU and ZN.
                    QuoteGoodsManager.AddGoods(key, Set(al), al);
                    Assert.DoesNotContain(cu, QuoteGoodsManager.SubscribedGoods);
                    Assert.DoesNotContain(zn, QuoteGoodsManager.SubscribedGoods);
                    Assert.Contains(al, QuoteGoodsManager.SubscribedGoods);

                    QuoteGoodsManager.Remove(key);
                    Assert.DoesNotContain(al, QuoteGoodsManager.SubscribedGoods);
                }
                finally
                {
                    // Runs even when the body already removed the key, so the test also expects a
                    // repeated Remove to pass quietly.
                    QuoteGoodsManager.Remove(key);
                }
            });
        }

        [Fact]
        public void NewsAreAnsweredOnlyToAKeyThatStillAsksForThatGoods()
        {
            Ui.Run(delegate
            {
                object key = new object();
                QuoteGoods autd = Goods("1", "AUTD");
                List<object> senders = new List<object>();
                EventHandler<QuoteNewsEventArgs> response = delegate (object sender, QuoteNewsEventArgs e) { senders.Add(sender); };
                NewsManager.NewsResponse += response;
                try
                {
                    // Adding a request answers at once, raising NewsResponse with the key as
                    // sender.
                    NewsManager.Add(key, autd, 2);
                    Assert.Equal(new[] { key }, senders);
                    // Dropped because the key asked for AUTD, not AGTD.
                    NewsManager.OnNewsResponse(key, Goods("1", "AGTD"), new List<QuoteNews>());
                    // Re-adding with null goods moves the key off AUTD, so the following AUTD
                    // answer is dropped too and senders stays at one entry.
                    NewsManager.Add(key, null, 5);
                    NewsManager.OnNewsResponse(key, autd, new List<QuoteNews>());
                    Assert.Single(senders);
                }
                finally
                {
                    // The event is static; unhooking keeps this handler from collecting other
                    // tests' answers.
                    NewsManager.NewsResponse -= response;
                    NewsManager.Remove(key);
                }
            });
        }

        [Fact]
        public void RemovingAFavouriteTakesItOutOfEveryPlate()
        {
            Ui.Run(delegate
            {
                QuoteGoods zn = Goods("2", "ZN");
                Plate plate = new Plate("BKT", "测试");
                QuoteCategoryManager.CustomPlate.Add(plate);
                try
                {
                    Assert.False(UserManager.IsExitGoodsPlate(zn));
                    UserManager.AddCustomGoods(zn, null);
                    // Adds to the plate by the code "BKT" given to the Plate above.
                    UserManager.AddCustomGoods(zn, "BKT", null);
                    Assert.True(UserManager.IsExitGoodsPlate(zn));

                    // Removing the favourite is expected to also clear it from the custom plate.
                    UserManager.RemoveCustomGoods(zn, null);
                    Assert.False(UserManager.IsExitGoodsPlate(zn));
                    Assert.Empty(plate.Goods);
                }
                finally
                {
                    QuoteCategoryManager.CustomPlate.Remove(plate);
                }
            });
        }

        [Fact]
        public void OverlaysAreKeptPerMainGoodsAndParsedFromTheChartString()
        {
            Ui.Run(delegate
            {
                QuoteGoods cu = Goods("2", "CU");
                QuoteGoods al = Goods("2", "AL");
                AddGoodsToViewManager.AddGoodsToList(cu, al);
                // Adding the same overlay twice keeps one entry.
                AddGoodsToViewManager.AddGoodsToList(cu, al);
                Assert.Equal(new[] { al }, AddGoodsToViewManager.GetAddgoodsByKey(cu));
                Assert.True(AddGoodsToViewManager.IsExsitAddgoods(cu, al));
                // Overlays are stored per main goods, so AL as a main goods has none.
                Assert.Empty(AddGoodsToViewManager.GetAddgoodsByKey(al));
                AddGoodsToViewManager.DeleteAddgoods(cu, al);
                Assert.Empty(AddGoodsToViewManager.GetAddgoodsByKey(cu));

                using (CancelAddGoodToViewForm form = new CancelAddGoodToViewForm())
                {
                    // Entries split on ';' as "exchange,code". The empty entries, "2" without a
                    // code, the unknown 9,XX and the repeated 2,AL are expected to be skipped,
                    // leaving AL then AUTD.
                    form.AddDelWareList("2,AL;;9,XX;2;2,AL;1,AUTD;");
                    CheckedListBox list = Find<CheckedListBox>(form, "clbGoods");
                    // The list holds the QuoteGoods objects themselves, in parse order.
                    Assert.Equal(new object[] { al, Goods("1", "AUTD") }, new List<object>(list.Items.Cast<object>()));
                }
            });
        }
    }
}
