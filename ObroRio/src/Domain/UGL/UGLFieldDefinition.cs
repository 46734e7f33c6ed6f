using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ObroRio.Extensions;
using ObroRio.Interface;

namespace ObroRio.Domain.UGL
{
    /// <summary>
    /// Position eines Feldes im UGL-Satz: 1-basiert, Start und End inklusive. Liest und schreibt
    /// den Feldwert in einer Zeile.
    /// </summary>
    public class UGLFieldDefinition : IUGLFieldDefinition
    {
        /// <summary>
        /// Länge eines UGL-Satzes ohne CR LF.
        /// </summary>
        public const int RecordLength = 200;

        /// <summary>
        /// Satzart (KOP, ADR, POA, POT, END, RGD, ...) an Pos. 1-3 jedes Satzes.
        /// </summary>
        internal static readonly UGLFieldDefinition RecordKind = new UGLFieldDefinition("Satzart", 1, 3);

        private const string DateFormat = "yyyyMMdd";

        public UGLFieldDefinition(string name, int start, int end, int postDecimalPositions = 0)
        {
            Name = name;
            Start = start;
            End = end;
            PostDecimalPositions = postDecimalPositions;
        }

        /// <summary>
        /// Feldname für Fehlermeldungen.
        /// </summary>
        public string Name { get; }

        public int Start { get; set; }

        public int End { get; set; }

        public int PostDecimalPositions { get; set; }

        /// <summary>
        /// Ergibt sich aus Start und End; Setzen verschiebt End.
        /// </summary>
        public int Length
        {
            get { return End - Start + 1; }
            set { End = Start + value - 1; }
        }

        #region Lesen

        /// <summary>
        /// Alphanumerisches Feld, getrimmt. Eine zu kurze Zeile gilt als mit Leerzeichen aufgefüllt.
        /// </summary>
        internal string ReadString(string line)
        {
            return GetRawValue(line).Trim();
        }

        /// <summary>
        /// N(l,d): nur Ziffern, die letzten d sind Nachkommastellen. Ein leeres Feld ergibt 0.
        /// </summary>
        internal decimal ReadDecimal(string line)
        {
            string value = GetRawValue(line).Trim();
            if (value.Length == 0)
                return 0m;

            if (!value.All(m => m >= '0' && m <= '9'))
                throw new FormatException(String.Format("UGL-Feld '{0}' (Pos. {1}-{2}) ist keine Zahl: '{3}'.", Name, Start, End, value));

            return decimal.Parse(value, NumberStyles.None, CultureInfo.InvariantCulture) / GetDecimalFactor();
        }

        internal int ReadInt(string line)
        {
            decimal value = ReadDecimal(line);
            if (value > int.MaxValue)
                throw new FormatException(String.Format("UGL-Feld '{0}' (Pos. {1}-{2}) ist zu groß: '{3}'.", Name, Start, End, value));

            return (int)value;
        }

        /// <summary>
        /// Datum JJJJMMTT; leer oder "00000000" ergibt DateTime.MinValue.
        /// </summary>
        internal DateTime ReadDate(string line)
        {
            string value = GetRawValue(line).Trim();
            if (value.Length == 0 || value.All(m => m == '0'))
                return DateTime.MinValue;

            DateTime date;
            if (!DateTime.TryParseExact(value, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                throw new FormatException(String.Format("UGL-Feld '{0}' (Pos. {1}-{2}) ist kein Datum (JJJJMMTT): '{3}'.", Name, Start, End, value));

            return date;
        }

        /// <summary>
        /// Die nicht leeren Textfelder, getrimmt und mit Zeilenumbruch verbunden.
        /// </summary>
        internal static string ReadText(string line, params UGLFieldDefinition[] fields)
        {
            return String.Join(Environment.NewLine, fields.Select(m => m.ReadString(line)).Where(m => m.Length > 0));
        }

        private string GetRawValue(string line)
        {
            return (line ?? String.Empty).PadRight(End).Substring(Start - 1, Length);
        }

        #endregion Lesen

        #region Schreiben

        /// <summary>
        /// Neue Zeile mit 200 Leerzeichen und der Satzart an Pos. 1-3.
        /// </summary>
        internal static char[] CreateLine(string recordKind)
        {
            char[] line = new string(' ', RecordLength).ToCharArray();
            RecordKind.Write(line, recordKind);
            return line;
        }

        /// <summary>
        /// Linksbündig, mit Leerzeichen aufgefüllt, auf Feldlänge abgeschnitten. Zeilenumbrüche
        /// werden zu Leerzeichen, damit der Satz nicht zerfällt.
        /// </summary>
        internal void Write(char[] line, string value)
        {
            string text = (value ?? String.Empty).Replace('\r', ' ').Replace('\n', ' ');
            if (text.Length > Length)
                text = text.Substring(0, Length);

            text.PadRight(Length).CopyTo(0, line, Start - 1, Length);
        }

        /// <summary>
        /// Rechtsbündig, mit Nullen aufgefüllt, Nachkommastellen implizit (kaufmännisch gerundet).
        /// Negative oder zu große Werte sind im Format nicht darstellbar und werfen.
        /// </summary>
        internal void WriteNumber(char[] line, decimal value)
        {
            decimal scaled = Math.Round(value * GetDecimalFactor(), 0, MidpointRounding.AwayFromZero);
            string text = scaled.ToString("0", CultureInfo.InvariantCulture);
            if (scaled < 0 || text.Length > Length)
                throw new ArgumentOutOfRangeException(nameof(value), value, String.Format("UGL-Feld '{0}' (Pos. {1}-{2}) kann den Wert nicht aufnehmen.", Name, Start, End));

            text.PadLeft(Length, '0').CopyTo(0, line, Start - 1, Length);
        }

        /// <summary>
        /// JJJJMMTT; DateTime.MinValue (kein Datum) wird als Leerzeichen geschrieben.
        /// </summary>
        internal void WriteDate(char[] line, DateTime value)
        {
            Write(line, value.IsEmptyDateTime() ? String.Empty : value.ToString(DateFormat, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Verteilt einen mehrzeiligen Text auf gleich lange Felder: je Textzeile am Wortende umbrochen,
        /// leere Zeilen entfallen, was nicht mehr in die Felder passt, wird abgeschnitten.
        /// </summary>
        internal static void WriteText(char[] line, string text, params UGLFieldDefinition[] fields)
        {
            List<string> pieces = new List<string>();
            int length = fields[0].Length;
            foreach (string textLine in (text ?? String.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string rest = textLine.Trim();
                while (rest.Length > length)
                {
                    int cut = rest.LastIndexOf(' ', length);
                    if (cut <= 0)
                        cut = length;

                    pieces.Add(rest.Substring(0, cut).TrimEnd());
                    rest = rest.Substring(cut).TrimStart();
                }

                if (rest.Length > 0)
                    pieces.Add(rest);
            }

            for (int i = 0; i < fields.Length && i < pieces.Count; i++)
                fields[i].Write(line, pieces[i]);
        }

        #endregion Schreiben

        private decimal GetDecimalFactor()
        {
            decimal factor = 1m;
            for (int i = 0; i < PostDecimalPositions; i++)
                factor *= 10m;

            return factor;
        }
    }
}
