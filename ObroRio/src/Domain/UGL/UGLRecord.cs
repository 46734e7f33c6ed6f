using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ObroRio.MCModel;

namespace ObroRio.Domain.UGL
{
    /// <summary>
    /// Eine UGL-Nachricht (Satzlänge 200): Kopf, abweichende
    /// Adresse, Positionen und Rechnungsdaten. Wird mit dem BinaryFormatter serialisiert.
    /// </summary>
    [Serializable]
    public class UGLRecord
    {
        private const string LineEnd = "\r\n";

        public UGLRecord()
        {
            PositionData = new List<UGLPositionData>();
        }

        /// <summary>
        /// KOP und Zusatztexte aus END. Bei einer reinen Rechnung (nur RGD) mit leeren Werten.
        /// </summary>
        public UGLHeadData HeadData { get; set; }

        /// <summary>
        /// ADR; null, wenn kein ADR-Satz vorhanden ist.
        /// </summary>
        public UGLAddressData AddressData { get; set; }

        /// <summary>
        /// Ein Eintrag je POA, in der Reihenfolge des Buffers.
        /// </summary>
        public List<UGLPositionData> PositionData { get; set; }

        /// <summary>
        /// RGD; null, wenn kein RGD-Satz vorhanden ist.
        /// </summary>
        public UGLInvoiceData InvoiceData { get; set; }

        /// <summary>
        /// Der gelesene Buffer.
        /// </summary>
        public string Buffer { get; set; }

        /// <summary>
        /// Liest einen UGL-Buffer. Zeilen werden an CR/LF getrennt und dürfen kürzer als 200 Zeichen
        /// sein; unbekannte Satzarten (auch POZ) werden übergangen. Gilt von KOP, ADR, END und RGD
        /// mehrfach vorhanden der erste Satz. POT-Sätze gehören über die Positionsnummer HW zu
        /// ihrer Position, egal ob sie vor oder nach dem POA stehen; ohne passende Position
        /// werden sie ignoriert.
        /// Wirft, wenn weder KOP noch RGD vorhanden ist oder ein Zahlen-/Datumsfeld ungültig ist.
        /// </summary>
        public static UGLRecord GetUGLRecordFromBuffer(string buffer, UGLVersionEnum version)
        {
            if (Guard.CheckIsNullOrWhiteSpace(buffer))
                throw new ArgumentException("Der UGL-Buffer ist leer.", nameof(buffer));

            UGLRecord record = new UGLRecord { Buffer = buffer };
            string endLine = null;
            List<string> textLines = new List<string>();

            foreach (string line in buffer.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                switch (UGLFieldDefinition.RecordKind.ReadString(line))
                {
                    case UGLHeadData.Kind:
                        if (Guard.CheckIsNull(record.HeadData))
                            record.HeadData = UGLHeadData.FromLine(line, version);
                        break;
                    case UGLAddressData.Kind:
                        if (Guard.CheckIsNull(record.AddressData))
                            record.AddressData = UGLAddressData.FromLine(line);
                        break;
                    case UGLPositionData.Kind:
                        record.PositionData.Add(UGLPositionData.FromLine(line, version));
                        break;
                    case UGLPositionData.TextKind:
                        textLines.Add(line);
                        break;
                    case UGLHeadData.EndKind:
                        if (Guard.CheckIsNull(endLine))
                            endLine = line;
                        break;
                    case UGLInvoiceData.Kind:
                        if (Guard.CheckIsNull(record.InvoiceData))
                            record.InvoiceData = UGLInvoiceData.FromLine(line);
                        break;
                }
            }

            if (Guard.CheckIsNull(record.HeadData) && Guard.CheckIsNull(record.InvoiceData))
                throw new FormatException("Der UGL-Buffer enthält weder einen KOP- noch einen RGD-Satz.");

            // Reine Rechnungsdaten: leere Kopfdaten, damit Aufrufer HeadData nicht prüfen müssen.
            if (Guard.CheckIsNull(record.HeadData))
                record.HeadData = UGLHeadData.FromLine(String.Empty, version);

            if (!Guard.CheckIsNull(endLine))
                record.HeadData.AdditionalText = UGLHeadData.ReadAdditionalText(endLine);

            foreach (string textLine in textLines)
            {
                int positionHW = UGLPositionData.ReadTextPositionHW(textLine);
                UGLPositionData position = record.PositionData.FirstOrDefault(m => m.PositionHW == positionHW);
                if (!Guard.CheckIsNull(position))
                    position.AddTextLine(textLine);
            }

            return record;
        }

        /// <summary>
        /// Schreibt KOP, ADR (falls vorhanden), je Position POA und bei Text einen POT danach, und
        /// END; jede Zeile genau 200 Zeichen plus CR LF. InvoiceData wird nicht geschrieben.
        /// </summary>
        public string GetBuffer(UGLVersionEnum version)
        {
            if (Guard.CheckIsNull(HeadData))
                throw new InvalidOperationException("UGLRecord.GetBuffer: Kopfdaten (HeadData) fehlen.");

            StringBuilder sb = new StringBuilder();
            sb.Append(HeadData.ToLine(version)).Append(LineEnd);

            if (!Guard.CheckIsNull(AddressData))
                sb.Append(AddressData.ToLine()).Append(LineEnd);

            foreach (UGLPositionData position in PositionData ?? Enumerable.Empty<UGLPositionData>())
            {
                sb.Append(position.ToLine(version)).Append(LineEnd);
                if (!Guard.CheckIsNullOrWhiteSpace(position.GetAdditionalTextData))
                    sb.Append(position.ToTextLine()).Append(LineEnd);
            }

            sb.Append(HeadData.ToEndLine()).Append(LineEnd);
            return sb.ToString();
        }
    }
}
