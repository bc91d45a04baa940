/*
 * Reads the goods catalogue from Data/Goods.xml into a DataSet on first use, turning each Goods
 * row into one shared Goods object keyed by "exchange,code" and each Plate row into a Plate. The
 * lookups and row queries go through the lazy Catalogue property, so whichever runs first triggers
 * the load. GroupConfigManager builds a GroupConfig per exchange from the Exchange table and
 * caches it. AddGoodsToViewManager keeps the overlay goods of each main goods in a dictionary
 * keyed by goods equality.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.Management
{
    /// <summary>
    /// The goods catalogue, read once from Data/Goods.xml beside the program. It hands out one
    /// Goods instance per exchange and code.
    /// </summary>
    public static class QuoteCategoryManager
    {
        private static DataSet m_Catalogue;
        private static Dictionary<string, QuoteGoods> m_Goods;
        private static List<Plate> m_CustomPlate;

        private static DataSet Catalogue
        {
            get
            {
                // The DataSet is stored only at the end of Load, so a load that throws leaves it
                // null and the next access reads the file again.
                if (m_Catalogue == null)
                {
                    Load();
                }
                return m_Catalogue;
            }
        }

        private static void Load()
        {
            DataSet catalogue = new DataSet();
            catalogue.ReadXml(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"), "Goods.xml"));

            // The dictionary is rebuilt on each load, and a later row with the same exchange and
            // code replaces the earlier goods.
            m_Goods = new Dictionary<string, QuoteGoods>();
            foreach (DataRow row in catalogue.Tables["Goods"].Rows)
            {
                Goods goods = new Goods();
                goods.ExchangeCode = row["Exchange"].ToString();
                goods.GoodsCode = row["SecCode"].ToString();
                goods.Name = row["Name"].ToString();
                goods.Category = row["Category"].ToString();
                // Enum.Parse needs the exact GoodsType name, and this and the parses below throw
                // on a value they cannot read, which stops the load.
                goods.Sort = (GoodsType)Enum.Parse(typeof(GoodsType), row["Sort"].ToString());
                goods.HasVolume = bool.Parse(row["HasVolume"].ToString());
                // With the invariant culture the file writes decimals with a point, so "0.05"
                // reads as 0.05 on any machine culture.
                goods.PreClose = decimal.Parse(row["PreClose"].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                goods.PriceStep = decimal.Parse(row["PriceStep"].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                // Until a quote arrives, the last, high and low prices start at the previous
                // close.
                goods.Last = goods.High = goods.Low = goods.PreClose;
                m_Goods[goods.Id] = goods;
            }

            m_CustomPlate = new List<Plate>();
            foreach (DataRow row in catalogue.Tables["Plate"].Rows)
            {
                m_CustomPlate.Add(new Plate(row["Code"].ToString(), row["Name"].ToString()));
            }
            m_Catalogue = catalogue;
        }

        /// <summary>
        /// The goods with this exchange and code, or null when the catalogue has none.
        /// </summary>
        public static QuoteGoods FindGoods(string exchange, string code)
        {
            QuoteGoods goods;
            // Reading Catalogue first runs Load when needed, which fills m_Goods before
            // TryGetValue uses it; for example, FindGoods("HK", "00700") looks up the key
            // "HK,00700".
            return Catalogue != null && m_Goods.TryGetValue(exchange + "," + code, out goods) ? goods : null;
        }

        /// <summary>
        /// The catalogue rows of the goods' exchange, in listing order.
        /// </summary>
        public static DataRow[] SelectGoodsExchangeRow(QuoteGoods goods)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in Catalogue.Tables["Goods"].Rows)
            {
                if (row["Exchange"].ToString() == goods.ExchangeCode)
                {
                    rows.Add(row);
                }
            }
            return rows.ToArray();
        }

        /// <summary>
        /// The other goods of the goods' category, in listing order.
        /// </summary>
        internal static List<QuoteGoods> SelectRelatedGoods(QuoteGoods goods)
        {
            List<QuoteGoods> related = new List<QuoteGoods>();
            foreach (DataRow row in Catalogue.Tables["Goods"].Rows)
            {
                // Rows are mapped back to the shared instances through the same "exchange,code"
                // key, so callers get the objects FindGoods hands out.
                QuoteGoods item = m_Goods[row["Exchange"] + "," + row["SecCode"]];
                // Equals compares exchange and code, so the goods itself is left out even when a
                // different instance with the same key is passed.
                if (item.Category == goods.Category && !item.Equals(goods))
                {
                    related.Add(item);
                }
            }
            return related;
        }

        /// <summary>
        /// The catalogue rows of the goods, in listing order.
        /// </summary>
        public static DataRow[] SelectAllGoodsRow()
        {
            DataRow[] rows = new DataRow[Catalogue.Tables["Goods"].Rows.Count];
            // CopyTo fills a new array, so callers may reorder or drop entries without touching
            // the table, though the rows themselves are the catalogue's own.
            Catalogue.Tables["Goods"].Rows.CopyTo(rows, 0);
            return rows;
        }

        /// <summary>
        /// The exchange's row: Code, Name and TradeTime.
        /// </summary>
        internal static DataRow FindExchangeRow(string exchange)
        {
            foreach (DataRow row in Catalogue.Tables["Exchange"].Rows)
            {
                if (row["Code"].ToString() == exchange)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The user's plates; "ZXG" is the favourites plate.
        /// </summary>
        public static List<Plate> CustomPlate
        {
            get
            {
                if (Catalogue == null)
                {
                    return null;
                }
                return m_CustomPlate;
            }
        }
    }

    /// <summary>
    /// Gives goods the trading-group config of their exchange.
    /// </summary>
    public static class GroupConfigManager
    {
        private static readonly Dictionary<string, GroupConfig> m_Configs = new Dictionary<string, GroupConfig>();

        public static void FillConfig(QuoteGoods goods)
        {
            GroupConfig config;
            // Configs are cached per exchange, so all goods of one exchange share one GroupConfig
            // object.
            if (!m_Configs.TryGetValue(goods.ExchangeCode, out config))
            {
                DataRow row = QuoteCategoryManager.FindExchangeRow(goods.ExchangeCode);
                if (row == null)
                {
                    // For an exchange missing from the catalogue, Config is left as it was and
                    // nothing is cached, so each later call scans the table again.
                    return;
                }
                config = new GroupConfig();
                config.Name = row["Name"].ToString();
                config.TradeTime = row["TradeTime"].ToString();
                m_Configs[goods.ExchangeCode] = config;
            }
            goods.Config = config;
        }
    }

    /// <summary>
    /// The overlays of each main goods, shared by all chart windows.
    /// </summary>
    public static class AddGoodsToViewManager
    {
        /// <summary>
        /// Keys compare by exchange and code through QuoteGoods.Equals and GetHashCode, so any
        /// instance of the main goods finds its list.
        /// </summary>
        private static readonly Dictionary<QuoteGoods, List<QuoteGoods>> m_Addgoods = new Dictionary<QuoteGoods, List<QuoteGoods>>();

        public static List<QuoteGoods> GetAddgoodsByKey(QuoteGoods key)
        {
            List<QuoteGoods> list;
            if (key != null && m_Addgoods.TryGetValue(key, out list))
            {
                // A copy is returned, so callers may change it without changing the stored
                // overlays; a null key or an unknown goods gives an empty list.
                return new List<QuoteGoods>(list);
            }
            return new List<QuoteGoods>();
        }

        public static bool IsExsitAddgoods(QuoteGoods key, QuoteGoods goods)
        {
            List<QuoteGoods> list;
            return m_Addgoods.TryGetValue(key, out list) && list.Contains(goods);
        }

        public static void AddGoodsToList(QuoteGoods key, QuoteGoods goods)
        {
            List<QuoteGoods> list;
            if (!m_Addgoods.TryGetValue(key, out list))
            {
                list = new List<QuoteGoods>();
                m_Addgoods[key] = list;
            }
            // Contains uses Equals, so adding an overlay that is already listed does nothing.
            if (!list.Contains(goods))
            {
                list.Add(goods);
            }
        }

        public static void DeleteAddgoods(QuoteGoods key, QuoteGoods goods)
        {
            List<QuoteGoods> list;
            if (m_Addgoods.TryGetValue(key, out list))
            {
                // Only the first equal entry is removed, and an emptied list stays in the
                // dictionary and reads back as an empty copy.
                list.Remove(goods);
            }
        }
    }
}
