/*
 * Models one article position: a POA line with its fixed-column fields, plus the infotexts of the
 * POT lines that carry the same PositionHW. FromLine parses a POA line, and ReadTextPositionHW
 * lets a caller find the position a POT line belongs to. AddTextLine then appends that line's
 * text, so the positions must exist before texts are attached; UGLRecord does this by collecting
 * POT lines and matching them after all lines are read. ToLine and ToTextLine write through the
 * same definitions the readers use. Two fields are read and written only for version 4.0.
 */
using System;
using ObroRio.MCModel;

namespace ObroRio.Domain.UGL
{
    /// <summary>
    /// Artikelposition (POA-Satz) mit den Infotexten ihrer POT-Sätze. Die Properties werden im
    /// Grid per Name gebunden.
    /// </summary>
    [Serializable]
    public class UGLPositionData
    {
        /// <summary>
        /// These are the three-letter tags the record reader switches on. ToLine and ToTextLine
        /// pass them to CreateLine to start each written line.
        /// </summary>
        internal const string Kind = "POA";
        internal const string TextKind = "POT";

        /// <summary>
        /// POA-Satz.
        /// </summary>
        internal static class Fields
        {
            /// <summary>
            /// The POA ranges follow one another without gaps from 4 to 188, and fields whose start
            /// equals their end hold one character. Every field with a third argument is read with
            /// ReadDecimal and written with WriteNumber as a decimal, while the two position
            /// numbers use ReadInt.
            /// </summary>
            internal static readonly UGLFieldDefinition PositionHW = new UGLFieldDefinition("Positionsnummer HW", 4, 13);
            internal static readonly UGLFieldDefinition PositionGH = new UGLFieldDefinition("Positionsnummer GH", 14, 23);
            internal static readonly UGLFieldDefinition PartNumber = new UGLFieldDefinition("Artikelnummer", 24, 38);
            internal static readonly UGLFieldDefinition Quantity = new UGLFieldDefinition("Menge", 39, 49, 3);
            internal static readonly UGLFieldDefinition PartDescription1 = new UGLFieldDefinition("Artikeltext 1", 50, 89);
            internal static readonly UGLFieldDefinition PartDescription2 = new UGLFieldDefinition("Artikeltext 2", 90, 129);
            internal static readonly UGLFieldDefinition PriceOfUnitGross = new UGLFieldDefinition("Einzelpreis brutto", 130, 140, 2);
            internal static readonly UGLFieldDefinition PriceUnitByDataNorm4 = new UGLFieldDefinition("Preiseinheit", 141, 141);
            internal static readonly UGLFieldDefinition NetPositionPrice = new UGLFieldDefinition("Netto-Positionswert", 142, 152, 2);
            internal static readonly UGLFieldDefinition Discount1 = new UGLFieldDefinition("Rabatt 1", 153, 157, 2);
            internal static readonly UGLFieldDefinition Discount2 = new UGLFieldDefinition("Rabatt 2", 158, 162, 2);
            internal static readonly UGLFieldDefinition SpecificationsNumber = new UGLFieldDefinition("LV-Nummer", 163, 180);
            internal static readonly UGLFieldDefinition AlternativePositionFlag = new UGLFieldDefinition("Kz. Alternativposition", 181, 181);
            internal static readonly UGLFieldDefinition PositionType = new UGLFieldDefinition("Positionstyp", 182, 182);
            // nur Version 4.0
            internal static readonly UGLFieldDefinition SubjectToTechnicalClearance = new UGLFieldDefinition("Kz. vorbehaltlich technischer Klärung", 183, 183);
            internal static readonly UGLFieldDefinition QuantityUnit = new UGLFieldDefinition("Mengeneinheit", 184, 186);
            internal static readonly UGLFieldDefinition PriceFlag = new UGLFieldDefinition("Preiskennzeichen", 187, 187);
            // nur Version 4.0
            internal static readonly UGLFieldDefinition StockFlag = new UGLFieldDefinition("Lagerkennzeichen", 188, 188);
        }

        /// <summary>
        /// POT-Satz.
        /// </summary>
        internal static class TextFields
        {
            /// <summary>
            /// The position numbers sit in the same columns as in a POA line, so reading 4 to 13
            /// ties a POT line to its position. Each infotext field spans 40 positions, and
            /// together they cover 24 to 143.
            /// </summary>
            internal static readonly UGLFieldDefinition PositionHW = new UGLFieldDefinition("POT Positionsnummer HW", 4, 13);
            internal static readonly UGLFieldDefinition PositionGH = new UGLFieldDefinition("POT Positionsnummer GH", 14, 23);
            internal static readonly UGLFieldDefinition InfoText1 = new UGLFieldDefinition("Infotext 1", 24, 63);
            internal static readonly UGLFieldDefinition InfoText2 = new UGLFieldDefinition("Infotext 2", 64, 103);
            internal static readonly UGLFieldDefinition InfoText3 = new UGLFieldDefinition("Infotext 3", 104, 143);
        }

        /// <summary>
        /// Every instance, including those made by FromLine's initializer, starts with KZType set
        /// to POA and an empty text, so AddTextLine can test for blank before the first append.
        /// ToLine writes the constant Kind, not KZType.
        /// </summary>
        public UGLPositionData()
        {
            KZType = Kind;
            GetAdditionalTextData = String.Empty;
        }

        /// <summary>
        /// Satzart ("POA").
        /// </summary>
        public string KZType { get; set; }

        /// <summary>
        /// This is the key that ties POT lines to the position. UGLRecord attaches a POT line to
        /// the first position whose PositionHW matches, so a later position with the same number
        /// gets none.
        /// </summary>
        public int PositionHW { get; set; }

        /// <summary>
        /// Positionsnummer GH; leer = 0.
        /// </summary>
        public int PositionGH { get; set; }

        public string PartNumber { get; set; }

        public decimal Quantity { get; set; }

        public string PartDescription1 { get; set; }

        public string PartDescription2 { get; set; }

        public decimal PriceOfUnitGross { get; set; }

        /// <summary>
        /// Preiseinheit als Datanorm-4-Code: leer/0 = 1, 1 = 10, 2 = 100, 3 = 1000.
        /// </summary>
        public string PriceUnitByDataNorm4 { get; set; }

        public decimal NetPositionPrice { get; set; }

        public decimal Discount1 { get; set; }

        public decimal Discount2 { get; set; }

        /// <summary>
        /// LV-Nummer (Leistungsverzeichnis).
        /// </summary>
        public string SpecificationsNumber { get; set; }

        /// <summary>
        /// "A" = Alternativposition, leer = nein.
        /// </summary>
        public string AlternativePositionFlag { get; set; }

        /// <summary>
        /// H = Hauptposition, J = Jumbo-Hauptposition, U = Jumbo-Unterposition.
        /// </summary>
        public string PositionType { get; set; }

        /// <summary>
        /// Nur Version 4.0: J/N oder leer.
        /// </summary>
        public string SubjectToTechnicalClearance { get; set; }

        public string QuantityUnit { get; set; }

        public string PriceFlag { get; set; }

        /// <summary>
        /// Nur Version 4.0: L = Lagerartikel, B = Bestellartikel.
        /// </summary>
        public string StockFlag { get; set; }

        /// <summary>
        /// Infotexte der POT-Sätze dieser Position, Zeilen mit Zeilenumbruch verbunden.
        /// </summary>
        public string GetAdditionalTextData { get; set; }

        /// <summary>
        /// Reads every POA field by column from one line. For any version other than Version04,
        /// positions 183 and 188 are not read at all, and both properties become empty strings
        /// whatever those columns hold.
        /// </summary>
        internal static UGLPositionData FromLine(string line, UGLVersionEnum version)
        {
            bool isVersion04 = version == UGLVersionEnum.Version04;
            return new UGLPositionData
            {
                PositionHW = Fields.PositionHW.ReadInt(line),
                PositionGH = Fields.PositionGH.ReadInt(line),
                PartNumber = Fields.PartNumber.ReadString(line),
                Quantity = Fields.Quantity.ReadDecimal(line),
                PartDescription1 = Fields.PartDescription1.ReadString(line),
                PartDescription2 = Fields.PartDescription2.ReadString(line),
                PriceOfUnitGross = Fields.PriceOfUnitGross.ReadDecimal(line),
                PriceUnitByDataNorm4 = Fields.PriceUnitByDataNorm4.ReadString(line),
                NetPositionPrice = Fields.NetPositionPrice.ReadDecimal(line),
                Discount1 = Fields.Discount1.ReadDecimal(line),
                Discount2 = Fields.Discount2.ReadDecimal(line),
                SpecificationsNumber = Fields.SpecificationsNumber.ReadString(line),
                AlternativePositionFlag = Fields.AlternativePositionFlag.ReadString(line),
                PositionType = Fields.PositionType.ReadString(line),
                SubjectToTechnicalClearance = isVersion04 ? Fields.SubjectToTechnicalClearance.ReadString(line) : String.Empty,
                QuantityUnit = Fields.QuantityUnit.ReadString(line),
                PriceFlag = Fields.PriceFlag.ReadString(line),
                StockFlag = isVersion04 ? Fields.StockFlag.ReadString(line) : String.Empty
            };
        }

        /// <summary>
        /// Positionsnummer HW eines POT-Satzes, über die er seiner Position zugeordnet wird.
        /// </summary>
        internal static int ReadTextPositionHW(string textLine)
        {
            return TextFields.PositionHW.ReadInt(textLine);
        }

        /// <summary>
        /// Hängt die Infotexte eines POT-Satzes an GetAdditionalTextData an.
        /// </summary>
        internal void AddTextLine(string textLine)
        {
            // ReadText takes the line and the three infotext definitions and yields one string. An
            // empty result adds nothing and leaves the current text unchanged.
            string text = UGLFieldDefinition.ReadText(textLine, TextFields.InfoText1, TextFields.InfoText2, TextFields.InfoText3);
            if (text.Length == 0)
                return;

            // The first non-blank text replaces the value, and later ones are joined with
            // Environment.NewLine: POT lines with "A" then "B" give "A", NewLine, "B". A value of
            // only whitespace counts as blank and is replaced rather than extended.
            GetAdditionalTextData = Guard.CheckIsNullOrWhiteSpace(GetAdditionalTextData) ? text : GetAdditionalTextData + Environment.NewLine + text;
        }

        /// <summary>
        /// CreateLine(Kind) gives the starting buffer, and each field overwrites only its own
        /// columns, so the order of the writes does not matter. Strings use Write and numbers use
        /// WriteNumber, with the same definitions FromLine reads.
        /// </summary>
        internal string ToLine(UGLVersionEnum version)
        {
            char[] line = UGLFieldDefinition.CreateLine(Kind);
            Fields.PositionHW.WriteNumber(line, PositionHW);
            Fields.PositionGH.WriteNumber(line, PositionGH);
            Fields.PartNumber.Write(line, PartNumber);
            Fields.Quantity.WriteNumber(line, Quantity);
            Fields.PartDescription1.Write(line, PartDescription1);
            Fields.PartDescription2.Write(line, PartDescription2);
            Fields.PriceOfUnitGross.WriteNumber(line, PriceOfUnitGross);
            Fields.PriceUnitByDataNorm4.Write(line, PriceUnitByDataNorm4);
            Fields.NetPositionPrice.WriteNumber(line, NetPositionPrice);
            Fields.Discount1.WriteNumber(line, Discount1);
            Fields.Discount2.WriteNumber(line, Discount2);
            Fields.SpecificationsNumber.Write(line, SpecificationsNumber);
            Fields.AlternativePositionFlag.Write(line, AlternativePositionFlag);
            Fields.PositionType.Write(line, PositionType);
            Fields.QuantityUnit.Write(line, QuantityUnit);
            Fields.PriceFlag.Write(line, PriceFlag);
            // Version 2.0 lässt die Felder 183 und 188 leer.
            if (version == UGLVersionEnum.Version04)
            {
                // A version-2 line keeps whatever CreateLine put at 183 and 188, so these
                // properties are dropped even when set. A version-4 write of a position read as
                // version 2 writes the empty strings FromLine gave them.
                Fields.SubjectToTechnicalClearance.Write(line, SubjectToTechnicalClearance);
                Fields.StockFlag.Write(line, StockFlag);
            }

            return new string(line);
        }

        /// <summary>
        /// POT-Satz mit bis zu 3 x 40 Zeichen aus GetAdditionalTextData; der Rest wird abgeschnitten.
        /// </summary>
        internal string ToTextLine()
        {
            // Writes a single POT line no matter how many POT texts AddTextLine joined;
            // UGLRecord.GetBuffer calls this only when the text is not blank. WriteText receives
            // the whole text and fills the three infotext fields from it.
            char[] line = UGLFieldDefinition.CreateLine(TextKind);
            // Repeating both position numbers lets a reader tie this POT line back to its POA line
            // by PositionHW.
            TextFields.PositionHW.WriteNumber(line, PositionHW);
            TextFields.PositionGH.WriteNumber(line, PositionGH);
            UGLFieldDefinition.WriteText(line, GetAdditionalTextData, TextFields.InfoText1, TextFields.InfoText2, TextFields.InfoText3);
            return new string(line);
        }
    }
}
