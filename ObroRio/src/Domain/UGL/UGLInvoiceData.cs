/*
 * Holds the invoice or credit-note figures of one RGD line and builds them from a fixed-column
 * text line. FromLine reads each property through its own definition in Fields, so the column
 * layout lives only in Fields and the properties only carry parsed values. Amounts and percentages
 * are read as decimal and kept as double. The class has no method that writes a line back.
 */
using System;

namespace ObroRio.Domain.UGL
{
    /// <summary>
    /// Rechnungs-/Gutschriftsdaten des GH (RGD-Satz). Ab Pos. 16 stammt das Layout nur aus einer
    /// Quelle; wird nur gelesen.
    /// </summary>
    [Serializable]
    public class UGLInvoiceData
    {
        /// <summary>
        /// The record reader compares the kind read from a line against this value to route the
        /// line here; Kind has three letters, and the first field below begins at 4.
        /// </summary>
        internal const string Kind = "RGD";

        /// <summary>
        /// The ranges follow one another without gaps from 4 to 131, so widening one field means
        /// moving every later one. Each field with a third argument is read with ReadDecimal, the
        /// date fields with ReadDate, and the rest as strings.
        /// </summary>
        internal static class Fields
        {
            internal static readonly UGLFieldDefinition InvoiceNoGH = new UGLFieldDefinition("Rechnungsnummer des GH", 4, 13);
            internal static readonly UGLFieldDefinition VoucherType = new UGLFieldDefinition("Belegart", 14, 15);
            /// <summary>
            /// All four date fields span eight positions (16 to 23, 81 to 88, 105 to 112, 113 to
            /// 120), and ReadDate turns each into a DateTime.
            /// </summary>
            internal static readonly UGLFieldDefinition VoucherDate = new UGLFieldDefinition("Belegdatum", 16, 23);
            internal static readonly UGLFieldDefinition CurrencyFlag = new UGLFieldDefinition("Währung", 24, 26);
            internal static readonly UGLFieldDefinition GrossInvoiceAmount = new UGLFieldDefinition("Brutto-Rechnungsbetrag", 27, 37, 2);
            internal static readonly UGLFieldDefinition VATAmount = new UGLFieldDefinition("MwSt-Betrag", 38, 48, 2);
            internal static readonly UGLFieldDefinition VATPercent = new UGLFieldDefinition("MwSt-Satz", 49, 53, 2);
            internal static readonly UGLFieldDefinition NetValueOfGoods = new UGLFieldDefinition("Netto-Warenwert", 54, 64, 2);
            internal static readonly UGLFieldDefinition DiscountValue1 = new UGLFieldDefinition("Skontobetrag 1", 65, 75, 2);
            internal static readonly UGLFieldDefinition DiscountPercent1 = new UGLFieldDefinition("Skonto 1 %", 76, 80, 2);
            internal static readonly UGLFieldDefinition DiscountDate1 = new UGLFieldDefinition("Skontodatum 1", 81, 88);
            internal static readonly UGLFieldDefinition DiscountValue2 = new UGLFieldDefinition("Skontobetrag 2", 89, 99, 2);
            internal static readonly UGLFieldDefinition DiscountPercent2 = new UGLFieldDefinition("Skonto 2 %", 100, 104, 2);
            internal static readonly UGLFieldDefinition DiscountDate2 = new UGLFieldDefinition("Skontodatum 2", 105, 112);
            internal static readonly UGLFieldDefinition NetExpirationDate = new UGLFieldDefinition("Netto-Fälligkeitsdatum", 113, 120);
            internal static readonly UGLFieldDefinition DiscountAbleValue = new UGLFieldDefinition("skontofähiger Betrag", 121, 131, 2);
        }

        public string InvoiceNoGH { get; set; }

        /// <summary>
        /// Belegart: RG = Rechnung, GS = Gutschrift.
        /// </summary>
        public string VoucherType { get; set; }

        public DateTime VoucherDate { get; set; }

        public string CurrencyFlag { get; set; }

        public double GrossInvoiceAmount { get; set; }

        public double VATAmount { get; set; }

        public double VATPercent { get; set; }

        public double NetValueOfGoods { get; set; }

        public double DiscountValue1 { get; set; }

        public double DiscountPercent1 { get; set; }

        public DateTime DiscountDate1 { get; set; }

        public double DiscountValue2 { get; set; }

        public double DiscountPercent2 { get; set; }

        public DateTime DiscountDate2 { get; set; }

        public DateTime NetExpirationDate { get; set; }

        public double DiscountAbleValue { get; set; }

        /// <summary>
        /// Builds a new instance from one line. Each field is read on its own by column, so the
        /// order of the initializers does not matter. Every ReadDecimal result is cast to double,
        /// so the properties hold binary floating-point approximations of the decimal values that
        /// were read, such as 0.1.
        /// </summary>
        internal static UGLInvoiceData FromLine(string line)
        {
            return new UGLInvoiceData
            {
                InvoiceNoGH = Fields.InvoiceNoGH.ReadString(line),
                VoucherType = Fields.VoucherType.ReadString(line),
                VoucherDate = Fields.VoucherDate.ReadDate(line),
                CurrencyFlag = Fields.CurrencyFlag.ReadString(line),
                GrossInvoiceAmount = (double)Fields.GrossInvoiceAmount.ReadDecimal(line),
                VATAmount = (double)Fields.VATAmount.ReadDecimal(line),
                VATPercent = (double)Fields.VATPercent.ReadDecimal(line),
                NetValueOfGoods = (double)Fields.NetValueOfGoods.ReadDecimal(line),
                DiscountValue1 = (double)Fields.DiscountValue1.ReadDecimal(line),
                DiscountPercent1 = (double)Fields.DiscountPercent1.ReadDecimal(line),
                DiscountDate1 = Fields.DiscountDate1.ReadDate(line),
                DiscountValue2 = (double)Fields.DiscountValue2.ReadDecimal(line),
                DiscountPercent2 = (double)Fields.DiscountPercent2.ReadDecimal(line),
                DiscountDate2 = Fields.DiscountDate2.ReadDate(line),
                NetExpirationDate = Fields.NetExpirationDate.ReadDate(line),
                DiscountAbleValue = (double)Fields.DiscountAbleValue.ReadDecimal(line)
            };
        }
    }
}
