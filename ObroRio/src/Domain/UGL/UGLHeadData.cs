/*
 * Holds the head data of a UGL message: the fields of the KOP record plus the additional text
 * carried by the END record. FromLine reads only the KOP line and leaves AdditionalText empty; the
 * END line goes through ReadAdditionalText, whose result has to be assigned separately. ToLine
 * writes the KOP record for the requested version, and ToEndLine writes the END record from
 * AdditionalText, so one object produces both lines.
 */
using System;
using ObroRio.MCModel;

namespace ObroRio.Domain.UGL
{
    /// <summary>
    /// Kopfdaten einer UGL-Nachricht: der KOP-Satz, dazu die Zusatztexte des END-Satzes.
    /// </summary>
    [Serializable]
    public class UGLHeadData
    {
        internal const string Kind = "KOP";
        internal const string EndKind = "END";
        /// <summary>
        /// Written into the five positions 117-121 of the KOP record, chosen by the version passed
        /// to ToLine.
        /// </summary>
        internal const string Version02Text = "02.00";
        internal const string Version04Text = "04.00";

        /// <summary>
        /// KOP-Satz.
        /// </summary>
        internal static class Fields
        {
            internal static readonly UGLFieldDefinition VendorCustomerNumber = new UGLFieldDefinition("Kundennummer des HW beim GH", 4, 13);
            internal static readonly UGLFieldDefinition VendorNumber = new UGLFieldDefinition("Lieferantennummer des GH beim HW", 14, 23);
            internal static readonly UGLFieldDefinition InquiryType = new UGLFieldDefinition("Anfrageart", 24, 25);
            internal static readonly UGLFieldDefinition RequestNumber = new UGLFieldDefinition("Anfragenummer", 26, 40);
            internal static readonly UGLFieldDefinition CustomText = new UGLFieldDefinition("Kundenauftragstext", 41, 90);
            internal static readonly UGLFieldDefinition InstanceNumber = new UGLFieldDefinition("Vorgangsnummer des GH", 91, 105);
            /// <summary>
            /// Eight positions in the format yyyyMMdd. An empty field or one of all zeros is read
            /// as DateTime.MinValue.
            /// </summary>
            internal static readonly UGLFieldDefinition PreferredDeliveryDate = new UGLFieldDefinition("Wunschtermin", 106, 113);
            internal static readonly UGLFieldDefinition CurrencyFlag = new UGLFieldDefinition("Währungskennzeichen", 114, 116);
            internal static readonly UGLFieldDefinition UGLVersion = new UGLFieldDefinition("Versionskennzeichen", 117, 121);
            internal static readonly UGLFieldDefinition ResponsiblePerson = new UGLFieldDefinition("Sachbearbeiter", 122, 161);
            // nur Version 4.0
            internal static readonly UGLFieldDefinition InstanceDate = new UGLFieldDefinition("Vorgangsdatum", 162, 169);
        }

        /// <summary>
        /// END-Satz.
        /// </summary>
        internal static class EndFields
        {
            /// <summary>
            /// Four fields of 40 characters each. On write, a text that needs more than four pieces
            /// loses the rest.
            /// </summary>
            internal static readonly UGLFieldDefinition AdditionalText1 = new UGLFieldDefinition("Zusatztext 1", 4, 43);
            internal static readonly UGLFieldDefinition AdditionalText2 = new UGLFieldDefinition("Zusatztext 2", 44, 83);
            internal static readonly UGLFieldDefinition AdditionalText3 = new UGLFieldDefinition("Zusatztext 3", 84, 123);
            internal static readonly UGLFieldDefinition AdditionalText4 = new UGLFieldDefinition("Zusatztext 4", 124, 163);
        }

        /// <summary>
        /// Kundennummer des HW beim GH.
        /// </summary>
        public string VendorCustomerNumber { get; set; }

        /// <summary>
        /// Lieferantennummer des GH beim HW.
        /// </summary>
        public string VendorNumber { get; set; }

        /// <summary>
        /// Anfrageart, der zweistellige UGL-Code (AN, BE, AB, ...).
        /// </summary>
        public string InquiryType { get; set; }

        public string RequestNumber { get; set; }

        public string CustomText { get; set; }

        public string InstanceNumber { get; set; }

        /// <summary>
        /// DateTime.MinValue stands for no date and is written as blanks.
        /// </summary>
        public DateTime PreferredDeliveryDate { get; set; }

        public string CurrencyFlag { get; set; }

        /// <summary>
        /// Versionskennzeichen wie gelesen ("02.00", "04.00"); beim Schreiben bestimmt die
        /// übergebene Version den Wert.
        /// </summary>
        public string UGLVersion { get; set; }

        public string ResponsiblePerson { get; set; }

        /// <summary>
        /// Vorgangs-/Dokumentdatum, nur Version 4.0; sonst DateTime.MinValue.
        /// </summary>
        public DateTime InstanceDate { get; set; }

        /// <summary>
        /// Zusatztext 1-4 aus dem END-Satz, nicht leere Zeilen mit Zeilenumbruch verbunden.
        /// </summary>
        public string AdditionalText { get; set; }

        /// <summary>
        /// The version decides whether InstanceDate is read. A version 2 line yields
        /// DateTime.MinValue even if positions 162-169 hold a date.
        /// </summary>
        internal static UGLHeadData FromLine(string line, UGLVersionEnum version)
        {
            return new UGLHeadData
            {
                VendorCustomerNumber = Fields.VendorCustomerNumber.ReadString(line),
                VendorNumber = Fields.VendorNumber.ReadString(line),
                InquiryType = Fields.InquiryType.ReadString(line),
                RequestNumber = Fields.RequestNumber.ReadString(line),
                CustomText = Fields.CustomText.ReadString(line),
                InstanceNumber = Fields.InstanceNumber.ReadString(line),
                PreferredDeliveryDate = Fields.PreferredDeliveryDate.ReadDate(line),
                CurrencyFlag = Fields.CurrencyFlag.ReadString(line),
                UGLVersion = Fields.UGLVersion.ReadString(line),
                ResponsiblePerson = Fields.ResponsiblePerson.ReadString(line),
                InstanceDate = version == UGLVersionEnum.Version04 ? Fields.InstanceDate.ReadDate(line) : DateTime.MinValue,
                AdditionalText = String.Empty
            };
        }

        /// <summary>
        /// Empty fields are skipped and the rest joined with Environment.NewLine. For example,
        /// "Bitte", blank, "anliefern", blank gives two lines.
        /// </summary>
        internal static string ReadAdditionalText(string endLine)
        {
            return UGLFieldDefinition.ReadText(endLine, EndFields.AdditionalText1, EndFields.AdditionalText2, EndFields.AdditionalText3, EndFields.AdditionalText4);
        }

        internal string ToLine(UGLVersionEnum version)
        {
            char[] line = UGLFieldDefinition.CreateLine(Kind);
            Fields.VendorCustomerNumber.Write(line, VendorCustomerNumber);
            Fields.VendorNumber.Write(line, VendorNumber);
            Fields.InquiryType.Write(line, InquiryType);
            Fields.RequestNumber.Write(line, RequestNumber);
            Fields.CustomText.Write(line, CustomText);
            Fields.InstanceNumber.Write(line, InstanceNumber);
            // A date that counts as empty, such as DateTime.MinValue, becomes eight spaces.
            Fields.PreferredDeliveryDate.WriteDate(line, PreferredDeliveryDate);
            Fields.CurrencyFlag.Write(line, CurrencyFlag);
            // The version argument decides the text; the UGLVersion property is ignored when
            // writing.
            Fields.UGLVersion.Write(line, version == UGLVersionEnum.Version04 ? Version04Text : Version02Text);
            Fields.ResponsiblePerson.Write(line, ResponsiblePerson);
            // Version 2.0 lässt das Vorgangsdatum leer.
            if (version == UGLVersionEnum.Version04)
                Fields.InstanceDate.WriteDate(line, InstanceDate);

            return new string(line);
        }

        internal string ToEndLine()
        {
            char[] line = UGLFieldDefinition.CreateLine(EndKind);
            // Each text line starts a new field, and empty lines are dropped. A 60-character line
            // whose last space within the first 40 characters sits at index 35 yields a
            // 35-character piece and a 24-character piece. A line with no such space is cut hard
            // at 40 characters.
            UGLFieldDefinition.WriteText(line, AdditionalText, EndFields.AdditionalText1, EndFields.AdditionalText2, EndFields.AdditionalText3, EndFields.AdditionalText4);
            return new string(line);
        }
    }
}
