/*
 * Maps the optional ADR record of a UGL message, which carries a deviating address, to seven
 * string properties and back. FromLine reads each field from its fixed position as trimmed text.
 * ToLine starts from a blank 200-character line with ADR at positions 1-3 and writes each property
 * left-aligned, padded with spaces and cut to its field length.
 */
using System;

namespace ObroRio.Domain.UGL
{
    /// <summary>
    /// Abweichende Liefer-/Anschrift (ADR-Satz, optional).
    /// </summary>
    [Serializable]
    public class UGLAddressData
    {
        internal const string Kind = "ADR";

        /// <summary>
        /// Positions are 1-based and inclusive, so Name1 at 4-33 holds 30 characters. The fields
        /// follow each other without gaps up to City, which ends at 162; positions 163-200 stay
        /// blank.
        /// </summary>
        internal static class Fields
        {
            internal static readonly UGLFieldDefinition Name1 = new UGLFieldDefinition("Name 1", 4, 33);
            internal static readonly UGLFieldDefinition Name2 = new UGLFieldDefinition("Name 2", 34, 63);
            internal static readonly UGLFieldDefinition Name3 = new UGLFieldDefinition("Name 3", 64, 93);
            internal static readonly UGLFieldDefinition Street = new UGLFieldDefinition("Straße", 94, 123);
            /// <summary>
            /// Only three characters wide. Longer values are cut on write, so "DEU1" becomes "DEU".
            /// </summary>
            internal static readonly UGLFieldDefinition Country = new UGLFieldDefinition("Land", 124, 126);
            internal static readonly UGLFieldDefinition PostalCode = new UGLFieldDefinition("PLZ", 127, 132);
            internal static readonly UGLFieldDefinition City = new UGLFieldDefinition("Ort", 133, 162);
        }

        public string Name1 { get; set; }

        public string Name2 { get; set; }

        public string Name3 { get; set; }

        public string Street { get; set; }

        /// <summary>
        /// Land; leer = Inland.
        /// </summary>
        public string Country { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        /// <summary>
        /// A line shorter than a field's end is padded before reading, so missing fields come back
        /// as empty strings rather than throwing.
        /// </summary>
        internal static UGLAddressData FromLine(string line)
        {
            return new UGLAddressData
            {
                Name1 = Fields.Name1.ReadString(line),
                Name2 = Fields.Name2.ReadString(line),
                Name3 = Fields.Name3.ReadString(line),
                Street = Fields.Street.ReadString(line),
                Country = Fields.Country.ReadString(line),
                PostalCode = Fields.PostalCode.ReadString(line),
                City = Fields.City.ReadString(line)
            };
        }

        /// <summary>
        /// Null properties are written as spaces, and line breaks inside a value become spaces, so
        /// the record stays on one line.
        /// </summary>
        internal string ToLine()
        {
            char[] line = UGLFieldDefinition.CreateLine(Kind);
            Fields.Name1.Write(line, Name1);
            Fields.Name2.Write(line, Name2);
            Fields.Name3.Write(line, Name3);
            Fields.Street.Write(line, Street);
            Fields.Country.Write(line, Country);
            Fields.PostalCode.Write(line, PostalCode);
            Fields.City.Write(line, City);
            return new string(line);
        }
    }
}
