using System;
using System.Xml.Serialization;

namespace ObroRio.MCModel
{
    /// <summary>
    /// UGL format version as given in KOP 117-121 ("02.00" or "04.00").
    /// </summary>
    public enum UGLVersionEnum
    {
        Version02,
        Version04
    }

    /// <summary>
    /// Anfrageart of a UGL message (KOP 24-25); the XmlEnum name is the two-letter code. A code
    /// converts to the first member that carries it.
    /// </summary>
    public enum UGLInquiryType
    {
        [XmlEnum("TB")]
        TB,
        [XmlEnum("AN")]
        Inquiry,
        [XmlEnum("BE")]
        Order,
        [XmlEnum("PA")]
        Offer,
        [XmlEnum("AB")]
        OrderConfirmation,
        /// <summary>A received message that answers one of our orders (order confirmation).</summary>
        [XmlEnum("AB")]
        Bestellung,
        /// <summary>A received message that answers one of our quote requests (offer).</summary>
        [XmlEnum("PA")]
        Preisanfrage
    }

    /// <summary>
    /// Marks a persistent class whose table is created in the database on first use.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DBCreateAttribute : Attribute
    {
    }
}
