using System;
using System.Data;
using System.Windows.Forms;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Management;
using Zalrilia.Apis.QuoteView;

namespace QuoteViewExample
{
    /// <summary>
    /// Opens the chart window of one goods: QuoteViewExample [exchange code].
    /// Without arguments it opens the first goods of the catalogue.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            QuoteGoods goods;
            if (args.Length >= 2)
            {
                goods = QuoteCategoryManager.FindGoods(args[0], args[1]);
            }
            else
            {
                DataRow first = QuoteCategoryManager.SelectAllGoodsRow()[0];
                goods = QuoteCategoryManager.FindGoods(first["Exchange"].ToString(), first["SecCode"].ToString());
            }
            if (goods == null)
            {
                Console.Error.WriteLine("Unknown goods: " + string.Join(" ", args));
                Environment.Exit(1);
            }
            Application.Run(QuoteViewManager.Open(goods));
        }
    }
}
