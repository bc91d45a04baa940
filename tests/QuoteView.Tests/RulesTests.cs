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
        [Fact]
        public void CatalogueFindsGoodsOncePerCodeAndListsAnExchangeInOrder()
        {
            Ui.Run(delegate
            {
                QuoteGoods cu = Goods("2", "CU");
                Assert.Same(cu, Goods("2", "CU"));
                Assert.Null(Goods("1", "CU"));
                Assert.Null(Goods("2", "XX"));

                List<string> codes = new List<string>();
                foreach (DataRow row in QuoteCategoryManager.SelectGoodsExchangeRow(cu))
                {
                    Assert.Equal("2", row["Exchange"]);
                    codes.Add(row["SecCode"].ToString());
                }
                Assert.Equal(new[] { "CU", "AL", "ZN" }, codes);

                GroupConfigManager.FillConfig(cu);
                GroupConfigManager.FillConfig(Goods("2", "AL"));
                Assert.Equal("期货交易所", cu.Config.Name);
                Assert.Same(cu.Config, Goods("2", "AL").Config);
            });
        }

        [Fact]
        public void SubscriptionSetIsReplacedPerKeyAndNewGoodsGetTheirHistory()
        {
            Ui.Run(delegate
            {
                object key = new object();
                QuoteGoods cu = Goods("2", "CU");
                QuoteGoods al = Goods("2", "AL");
                List<QuoteGoods> history = new List<QuoteGoods>();
                EventHandler<QuoteControlMessageEventArgs> over = delegate (object sender, QuoteControlMessageEventArgs e)
                {
                    Assert.Equal(QuoteControlMessage.HistoryOver, e.Message);
                    history.Add(e.Goods);
                };
                QuoteGoodsManager.QuoteControl2 += over;
                try
                {
                    GoodsKeyedCollection set = new GoodsKeyedCollection(cu.Category);
                    set.Add(cu);
                    QuoteGoodsManager.AddGoods(key, set, cu);
                    set = new GoodsKeyedCollection(cu.Category);
                    set.Add(cu);
                    set.Add(al);
                    Assert.Contains(new QuoteGoods { ExchangeCode = "2", GoodsCode = "AL" }, set);
                    QuoteGoodsManager.AddGoods(key, set, cu);
                    Assert.Equal(new[] { cu, al }, history);

                    set = new GoodsKeyedCollection(al.Category);
                    set.Add(al);
                    QuoteGoodsManager.AddGoods(key, set, al);
                    Assert.DoesNotContain(cu, QuoteGoodsManager.SubscribedGoods);
                    Assert.Contains(al, QuoteGoodsManager.SubscribedGoods);

                    QuoteGoodsManager.Remove(key);
                    Assert.DoesNotContain(al, QuoteGoodsManager.SubscribedGoods);
                }
                finally
                {
                    QuoteGoodsManager.QuoteControl2 -= over;
                    QuoteGoodsManager.Remove(key);
                }
            });
        }

        [Fact]
        public void NewsAreAnsweredToTheAskingKeyWithAtMostTheCount()
        {
            Ui.Run(delegate
            {
                object key = new object();
                List<object> senders = new List<object>();
                List<QuoteNews> answer = null;
                EventHandler<QuoteNewsEventArgs> response = delegate (object sender, QuoteNewsEventArgs e)
                {
                    senders.Add(sender);
                    answer = e.News;
                };
                NewsManager.NewsResponse += response;
                try
                {
                    NewsManager.Add(key, Goods("1", "AUTD"), 2);
                    Assert.Equal(new[] { key }, senders);
                    Assert.Equal(2, answer.Count);
                    Assert.True(answer[0].Time > answer[1].Time);

                    NewsManager.Add(key, Goods("2", "ZN"), 5);
                    Assert.Empty(answer);

                    NewsManager.Add(key, null, 5);
                    Assert.Equal(2, senders.Count);
                }
                finally
                {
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
                    UserManager.AddCustomGoods(zn, "BKT", null);
                    Assert.True(UserManager.IsExitGoodsPlate(zn));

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
                AddGoodsToViewManager.AddGoodsToList(cu, al);
                Assert.Equal(new[] { al }, AddGoodsToViewManager.GetAddgoodsByKey(cu));
                Assert.True(AddGoodsToViewManager.IsExsitAddgoods(cu, al));
                Assert.Empty(AddGoodsToViewManager.GetAddgoodsByKey(al));
                AddGoodsToViewManager.DeleteAddgoods(cu, al);
                Assert.Empty(AddGoodsToViewManager.GetAddgoodsByKey(cu));

                using (CancelAddGoodToViewForm form = new CancelAddGoodToViewForm())
                {
                    form.AddDelWareList("2,AL;;9,XX;2;2,AL;1,AUTD;");
                    CheckedListBox list = Find<CheckedListBox>(form, "clbGoods");
                    Assert.Equal(new object[] { al, Goods("1", "AUTD") }, new List<object>(list.Items.Cast<object>()));
                }
            });
        }
    }
}
