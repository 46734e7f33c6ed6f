using System;
using System.Linq;
using ObroRio.Domain.UGL;
using ObroRio.MCModel;

namespace ObroRio.Interface
{
    /// <summary>
    /// Hilfsfunktionen für die UGL-Schnittstelle.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// Version aus dem Versionskennzeichen des KOP-Satzes (Pos. 117-121): "04.00" ergibt
        /// Version04, alles andere (auch leerer Buffer oder kein KOP) Version02. Wirft nicht.
        /// </summary>
        public static UGLVersionEnum GetUGLVersionFromBuffer(string buffer)
        {
            if (Guard.CheckIsNullOrWhiteSpace(buffer))
                return UGLVersionEnum.Version02;

            string headLine = buffer.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .FirstOrDefault(m => UGLFieldDefinition.RecordKind.ReadString(m) == UGLHeadData.Kind);

            if (!Guard.CheckIsNull(headLine) && UGLHeadData.Fields.UGLVersion.ReadString(headLine) == UGLHeadData.Version04Text)
                return UGLVersionEnum.Version04;

            return UGLVersionEnum.Version02;
        }
    }
}
