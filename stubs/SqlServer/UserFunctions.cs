// Stand-in for Microsoft SQL Server: the user functions of the program's database (dbo.q2l, dbo.l2q,
// dbo.txcal, txcal1, txcal2, txcal3), which the program's statements and its invtran trigger call and
// its sources do not hold. They are written from those calls and added to each connection as SQLite
// functions (SQLite holds no T-SQL functions).
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace SqlServerStandIn
{
    public static class UserFunctions
    {
        /// <summary>
        /// Each function's result type, as SQL Server sends it and the program reads it: q2l's loose units a float, whose
        /// text is a whole number of loose units as the screens read it with Convert.ToInt32 ("47"; a numeric's "47.00000"
        /// was refused) and which keeps the places of a quantity of unit 1 (an int rounded 1.5 to 2), l2q's quantity a
        /// numeric(13,5) as the quantity columns it is kept in (batchinfo.clstk, invtran.qty), which SqlClient reads with its
        /// scale (6 as 6.00000, of which POS's closing stock cuts the last two places), a tax a numeric(9,2) as invtran.taxsuf.
        /// </summary>
        public static readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "q2l", "float" }, { "l2q", "numeric(13,5)" },
            { "txcal", "numeric(9,2)" }, { "txcal1", "numeric(9,2)" }, { "txcal2", "numeric(9,2)" }, { "txcal3", "numeric(9,2)" },
        };

        public static void Register(SQLiteConnection conn)
        {
            TSql.Bind(conn, "q2l", 3, a => Q2L(a[0], a[1], a[2]));
            TSql.Bind(conn, "l2q", 3, a => L2Q(a[0], a[1], a[2]));
            // txcal (CGST or VAT), txcal1 (SGST), txcal2 (IGST), txcal3 (cess): the tax orders 1 to 4
            TSql.Bind(conn, "txcal", 14, a => TxCal(conn, 1, a));
            TSql.Bind(conn, "txcal", 9, a => TxCal(conn, 1, a));
            TSql.Bind(conn, "txcal1", 9, a => TxCal(conn, 2, a));
            TSql.Bind(conn, "txcal2", 9, a => TxCal(conn, 3, a));
            TSql.Bind(conn, "txcal3", 9, a => TxCal(conn, 4, a));
        }

        private static decimal Dec(object v) { return TSql.IsNull(v) ? 0 : (decimal)TSql.Number(v); }

        private static decimal Scale(object nmdec)
        {
            decimal s = 1;
            for (int i = (int)Dec(nmdec); i > 0; i--) s *= 10;
            return s;
        }

        /// <summary>
        /// q2l(qty, unit, nmdec): a quantity as loose units. The program writes a quantity as packs with
        /// the loose units after the point, in nmdec places (company.nmdec; with 3, 2.005 is 2 packs and 5
        /// loose), and unit is the product's loose units a pack (stockinfo.unitid, Product Information's
        /// Unit): 2.005 of unit 10 is 25. A unit of 1 or less has no loose units: the quantity stays.
        /// </summary>
        public static object Q2L(object qty, object unit, object nmdec)
        {
            if (TSql.IsNull(qty)) return null;
            decimal q = Dec(qty), u = TSql.IsNull(unit) ? 1 : Dec(unit);
            if (u <= 1) return (double)q;
            decimal packs = decimal.Truncate(q);
            return (double)(packs * u + (q - packs) * Scale(nmdec));
        }

        /// <summary>l2q(loose, unit, nmdec): loose units back as packs with the loose rest after the point (25 of unit 10, 3 places: 2.005).</summary>
        public static object L2Q(object loose, object unit, object nmdec)
        {
            if (TSql.IsNull(loose)) return null;
            decimal l = Dec(loose), u = TSql.IsNull(unit) ? 1 : Dec(unit);
            if (u <= 1) return (double)l;
            decimal packs = decimal.Truncate(l / u);
            return (double)(packs + (l - packs * u) / Scale(nmdec));
        }

        /// <summary>
        /// txcal(taxid, stype, invform, disc, txbfdis, rtntx, invdt, ltincl, rq[, taxrt, txonrt, txonqty,
        /// txaftdisc, taxon]): one tax of a bill line, rounded to paise. The invtran trigger passes the
        /// rate and settings of the tax (taxinfo's taxrt and txaftdisc of one txorder, summed over the rows
        /// in force on the bill date); with nine arguments they are read from taxinfo for the function's
        /// own order. The tax is on the line value rq (rate times quantity), less the line's discounts
        /// disc when the tax comes after discount (txaftdisc set) and the product is not taxed before
        /// discount (txbfdis 1). A tax that does not apply to the bill's form is 0 (see Applies). On a bill
        /// whose rates include tax (ltincl 1) the tax is taken out of that value by the bill's whole rate
        /// (the taxes that apply, together), else it is added on top. stype, rtntx, txonrt, txonqty and
        /// taxon, which the calls also pass, change nothing here: rq already holds the rate and quantity
        /// the line is taxed on.
        /// </summary>
        private static object TxCal(SQLiteConnection conn, int order, object[] a)
        {
            object taxid = a[0], invdt = a[6];
            int invform = (int)Dec(a[2]);
            decimal disc = Dec(a[3]), rq = Dec(a[8]);
            bool beforeDiscount = Dec(a[4]) == 1, included = Dec(a[7]) == 1;
            List<decimal[]> rows = null;
            decimal rate, afterDiscount;
            if (a.Length >= 14) { rate = Dec(a[9]); afterDiscount = Dec(a[12]); }
            else
            {
                rows = Rates(conn, taxid, invdt);
                rate = 0; afterDiscount = 0;
                foreach (decimal[] r in rows)
                    if (r[0] == order) { rate += r[1]; afterDiscount = Math.Max(afterDiscount, r[2]); }
            }
            if (rate == 0 || !Applies(order, invform)) return 0.0;
            decimal value = afterDiscount > 0 && !beforeDiscount ? rq - disc : rq;
            if (included)
            {
                decimal whole = 0;
                foreach (decimal[] r in rows ?? Rates(conn, taxid, invdt))
                    if (Applies((int)r[0], invform)) whole += r[1];
                value = value * 100 / (100 + Math.Max(whole, rate));
            }
            return (double)Math.Round(value * rate / 100, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>CGST and SGST (orders 1, 2) are taxes of a local bill (invform 1), IGST (3) of an interstate one (2), cess (4) of both.</summary>
        private static bool Applies(int order, int invform)
        {
            return order == 4 || (order == 3 ? invform == 2 : invform == 1);
        }

        /// <summary>
        /// txorder, taxrt and txaftdisc of a tax's taxinfo rows in force on a date (from frmdt to todt; a todt of 1900-01-01
        /// has no end). The dates are read as text: Tax Information writes frmdt as "01/01/1900", which SQLite keeps as
        /// given and System.Data.SQLite cannot read as a date.
        /// </summary>
        private static List<decimal[]> Rates(SQLiteConnection conn, object taxid, object on)
        {
            var list = new List<decimal[]>();
            DateTime day = (TSql.ParseDate(on) ?? DateTime.Today).Date;
            using (var cmd = new SQLiteCommand("select txorder, taxrt, txaftdisc, cast(frmdt as text), cast(todt as text) from taxinfo where taxid = @taxid", conn))
            {
                cmd.Parameters.AddWithValue("@taxid", taxid ?? DBNull.Value);
                using (SQLiteDataReader rd = cmd.ExecuteReader())
                    while (rd.Read())
                    {
                        DateTime? from = TSql.ParseDate(rd.GetValue(3)), to = TSql.ParseDate(rd.GetValue(4));
                        if (from != null && from.Value.Date > day) continue;
                        if (to != null && to.Value.Date != new DateTime(1900, 1, 1) && to.Value.Date < day) continue;
                        list.Add(new[] { Dec(rd.GetValue(0)), Dec(rd.GetValue(1)), Dec(rd.GetValue(2)) });
                    }
            }
            return list;
        }
    }
}
